/*
 * Edits the sale price or the cost of the rows marked selecionado in the estoque_venda table of
 * the form Ge_56_00.ge_56_00. On Shown those rows are copied into dtEstoque_venda, each row's
 * valor is saved in valor_inicial, and the result is merged into the grid-bound
 * dts3.estoque_venda. Calcular, and the radio buttons and keys that call it, rebuild the edited
 * column from that opening copy and a percentage, then fill the margin column colMl. Atualizar
 * writes dts3.estoque_venda to the database, closes the form, re-runs the parent's filter and
 * sends an email. Shown must run before any calculation, because it is what fills the copy.
 */
using utilitarios = padrao.utilitarios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;
using System.Data.Odbc;
using System.Data.SqlClient;
using Mestre;
using padrao;

namespace financeiro
{
    public partial class Ge_56_10 : Form_pai2
    {
        /// <summary>
        /// Copy of the selected rows as they stood on opening. It is filled only in Shown, so every
        /// recalculation starts from these values rather than from earlier results.
        /// </summary>
        DataTable dtEstoque_venda = new DataTable();
        /// <summary>
        /// Company id read from the settings in Shown; the cost UPDATE statements filter on it.
        /// </summary>
        private int Empresa;
        public BindingSource bsEstoque;
        public dataset.dts3 dts3;
        private BindingSource bsProdutos;
        private RadioButton rbManual;
        private RadioButton rbAutomatico;
        private Grid3 grid31;
        private RadioButton rbDiminuir;
        private RadioButton rbAumentar;
        private TextBox_Monetario txtPercentual;
        private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tabelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ColMarca;
        private DataGridViewTextBoxColumn custo;
        private DataGridViewTextBoxColumn valor_inicial;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn colCodigo;
        private DataGridViewTextBoxColumn colDesc;
        private DataGridViewTextBoxColumn colMl;
        public GroupBoxCustom groupBoxCustom1;
        private Label label5;
        public GroupBoxCustom painelOperacao;
        private Label label2;
        public GroupBoxCustom painelPercentual;
        private Label label4;
        public BotaoGrad2 btnAtualizar;
        public BotaoGrad2 btnCalcular;
        public BotaoGrad2 btnPrecoCusto;
        private Label lblTotalRegistro;
        private Label label10;
        public GroupBoxCustom groupBoxCustom2;
        private RadioButton rbVenda;
        private Label label1;
        private RadioButton rbCusto;
        /// <summary>
        /// Builds the UPDATE statements for the sale price in btnAtualizar_Click.
        /// </summary>
        Mestre.classes.sql_padrao1 sqlPadrao_ = new sql_padrao1();


        public Ge_56_10()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills colMl with the margin over cost, in percent, for every grid row. For example,
        /// valor 150 and custo 100 give (150 - 100) * 100 / 100 = 50, rounded to
        /// Casas_Decimais_Unitario places. A zero cost gives 100 when the price is positive and 0
        /// otherwise.
        /// </summary>
        void CalculaML()
        {
            for (int j = 0; j < grid31.RowCount; j++)
            {
                if ((double)grid31.Rows[j].Cells["custo"].Value != 0)
                {
                    grid31.Rows[j].Cells["colMl"].Value = Math.Round((((double)grid31.Rows[j].Cells["valor"].Value - ((double)grid31.Rows[j].Cells["custo"].Value)) * 100) / (double)grid31.Rows[j].Cells["custo"].Value, Ge_56_00.ge_56_00.Casas_Decimais_Unitario);
                }
                else
                {
                    if ((double)grid31.Rows[j].Cells["valor"].Value > 0)
                    {
                        grid31.Rows[j].Cells["colMl"].Value = 100;
                    }
                    else
                    {
                        grid31.Rows[j].Cells["colMl"].Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the rows to edit. It runs on Shown, once the parent form's table can be read.
        /// </summary>
        private void Ge_56_10_Shown(object sender, EventArgs e)
        {

            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            //FILTRA APENAS PRODUTOS SELECIONADOS
            DataView view = new DataView(Ge_56_00.ge_56_00.dts3.estoque_venda);
            // Only rows the user ticked on the parent form are brought in.
            view.RowFilter = "selecionado = true";
            dtEstoque_venda.Merge(view.ToTable());
            // The column is added after the merge and then filled with each row's current valor,
            // giving the base that percentages apply to.
            dtEstoque_venda.Columns.Add("valor_inicial", typeof(double));
            int i;
            for (int y = 0; y < dtEstoque_venda.Rows.Count; y++)
            {
                dtEstoque_venda.Rows[y]["valor_inicial"] = dtEstoque_venda.Rows[y]["valor"];
            }
            // From here on the grid shows and edits dts3.estoque_venda, while dtEstoque_venda
            // keeps the opening values.
            dts3.estoque_venda.Merge(dtEstoque_venda);
            // Replaces the designer's N2 with the parent's unit decimal count; for example, 3
            // gives "n3", so 12.5 shows with three decimals.
            valor_inicial.DefaultCellStyle.Format = "n" + Ge_56_00.ge_56_00.Casas_Decimais_Unitario.ToString();
            valor.DefaultCellStyle.Format = "n" + Ge_56_00.ge_56_00.Casas_Decimais_Unitario.ToString();


            i = 0;
            // The loop counts the rows of estoque_venda, so the label shows that table's row
            // count.
            for (int n = 0; n < dts3.estoque_venda.Rows.Count; n++)
            {
                i++;
            }
            lblTotalRegistro.Text = i.ToString();
        }

        /// <summary>
        /// Saves whichever column the Alterar option selects. Nothing is written unless the user
        /// answers Yes.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            if (rbVenda.Checked)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja atualizar o preço de venda do(s) produto(s) da tabela " + Ge_56_00.ge_56_00.comboTabelas.Text + "?", "Alterar Preço", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    try
                    {
                        Mestre.classes.comandos_sql objeto3 = new Mestre.classes.comandos_sql();
                        List<string> list3 = new List<string>();
                        // The statements for the sale price come from sqlPadrao_, built from the
                        // whole edited table.
                        list3.AddRange(sqlPadrao_.UpdateEstoque_Venda(dts3.estoque_venda));

                        // A return above zero is taken as success; zero or less shows the
                        // save-error message and leaves the form open.
                        long retorno = objeto3.RetornaUpdate(list3);
                        if (retorno > 0)
                        {
                            MessageBox.Show("Tabela " + Ge_56_00.ge_56_00.comboTabelas.Text + " atualizada com sucesso!", "Atualizar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The form closes first, and then the parent's filter runs again so it
                            // shows the saved prices.
                            this.Close();
                            Ge_56_00.ge_56_00.btnFiltrar_Click(sender, new EventArgs());
                            utilitarios.EnviarEmail("Alteração das tabelas de preço venda ", "<b>Tabelas atualizadas</b><br><br> Tabela "+Ge_56_00.ge_56_00.comboTabelas.Text, true);

                        }
                        else
                        {
                            MessageBox.Show("Erro ao salvar dados!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception erro)
                    {

                        MessageBox.Show("Erro: " + erro.Message, "Ocorreu um erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
            /*ATUALIZAR PREÇO DE CUSTO*/
            else if (rbCusto.Checked)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja atualizar o preço de custo do(s) produto(s)?", "Alterar Preço", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    try
                    {
                        Mestre.classes.comandos_sql objeto = new Mestre.classes.comandos_sql();
                        List<string> list = new List<string>();

                        // One UPDATE per row, matched on company and product code.
                        for (int o = 0; o < dts3.estoque_venda.Rows.Count; o++)
                        {
                            // The cost text has its dots removed and its comma turned into a dot,
                            // so 12,5 becomes the literal 12.5. Single quotes in the code are
                            // doubled inside the quoted literal.
                            list.Add("UPDATE estoque SET custo_mercadoria = " + dts3.estoque_venda.Rows[o]["custo_mercadoria"].ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " AND codigo = '" + Convert.ToString(dts3.estoque_venda.Rows[o]["codigo"]).Replace("'", "''") + "'  ");

                        }
                        long retorno2 = objeto.RetornaUpdate(list);
                        if (retorno2 > 0)
                        {
                            MessageBox.Show("Atualização realizada com sucesso!", "Atualizar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                            Ge_56_00.ge_56_00.btnFiltrar_Click(sender, new EventArgs());
                            utilitarios.EnviarEmail("Alteração do preço de custo", "", true);
                        }
                        else {
                            MessageBox.Show("Erro ao salvar dados!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception erro)
                    {
                        MessageBox.Show("Erro: " + erro.Message, "Ocorreu um erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the edited column from the opening values. It does nothing when the grid has
        /// no rows. The sender's name chooses the base for the sale price: the Preço de Custo
        /// button uses the cost, anything else uses the opening price.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            if (grid31.Rows.Count > 0)
            {
                if (rbVenda.Checked)
                {
                    dts3.estoque_venda.Clear();
                    // Resetting from the copy drops earlier calculations and manual edits, so
                    // repeated clicks never compound.
                    dts3.estoque_venda.Merge(dtEstoque_venda);

                    // btnPrecoCusto_Click passes that button as sender. The radio buttons and the
                    // percentage box pass themselves, so they keep the opening price as the base.
                    if (((Control)sender).Name == "btnPrecoCusto")
                    {
                        for (int contador = 0; contador < dts3.estoque_venda.Rows.Count; contador++)
                        {
                            // Uses the cost as the base. For example, a cost of 40 with 25% on
                            // Aumentar gives a price of 50.
                            dts3.estoque_venda.Rows[contador]["valor_inicial"] = dts3.estoque_venda.Rows[contador]["custo_mercadoria"];
                        }

                    }

                    if (rbAutomatico.Checked)
                    {
                        // An empty box skips the calculation; text that is not a number makes
                        // Convert.ToDecimal throw.
                        if (txtPercentual.Text.Length > 0)
                        {
                            for (int x = 0; x < dts3.estoque_venda.Rows.Count; x++)
                            {
                                decimal y = Convert.ToDecimal(dts3.estoque_venda.Rows[x]["valor_inicial"]);
                                // The change amount. For example, valor_inicial 80 and 10% give z
                                // = 8, so Aumentar sets 88 and Diminuir sets 72.
                                decimal z = Convert.ToDecimal(dts3.estoque_venda.Rows[x]["valor_inicial"]) * Convert.ToDecimal(txtPercentual.Text) / 100;
                                if (rbAumentar.Checked) dts3.estoque_venda.Rows[x]["valor"] = y + z;
                                if (rbDiminuir.Checked) dts3.estoque_venda.Rows[x]["valor"] = (Convert.ToDecimal(dts3.estoque_venda.Rows[x]["valor_inicial"]) - (Convert.ToDecimal(dts3.estoque_venda.Rows[x]["valor_inicial"])) * Convert.ToDecimal(txtPercentual.Text) / 100);
                            }
                            // The margin is refreshed only after a percentage has been applied.
                            CalculaML();
                        }
                    }
                    // Pushes any pending grid edit into the bound table before a save can read it.
                    bsEstoque.EndEdit();
                }
                else if (rbCusto.Checked)
                {
                    if (rbAutomatico.Checked)
                    {
                        if (txtPercentual.Text.Length > 0)
                        {
                            for (int x = 0; x < dts3.estoque_venda.Rows.Count; x++)
                            {
                                // This branch does not reset dts3.estoque_venda and does not
                                // recompute colMl; it only overwrites custo_mercadoria on each
                                // row.
                                decimal y = Convert.ToDecimal(dtEstoque_venda.Rows[x]["custo_mercadoria"]);
                                decimal z = Convert.ToDecimal(dtEstoque_venda.Rows[x]["custo_mercadoria"]) * Convert.ToDecimal(txtPercentual.Text) / 100;
                                if (rbAumentar.Checked) dts3.estoque_venda.Rows[x]["custo_mercadoria"] = y + z;
                                // The cost changes on the cost held on opening (dtEstoque_venda,
                                // row for row), so repeated clicks never compound, as with the
                                // sale price.
                                if (rbDiminuir.Checked) dts3.estoque_venda.Rows[x]["custo_mercadoria"] = y - z;
                            }
                        }
                    }
                    bsEstoque.EndEdit();
                }
                
            }
        }




        /// <summary>
        /// Keeps the price and the margin consistent for the row being edited. EndEdit first
        /// commits the typed text to the cell, so the values read below include it.
        /// </summary>
        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            grid31.EndEdit();
            if (grid31.Columns[grid31.CurrentCell.ColumnIndex].Name == "valor")
            {
                if ((double)grid31.Rows[grid31.CurrentRow.Index].Cells["custo"].Value > 0)
                {
                    // For example, a cost of 50 and a price of 65 give a margin of 30.
                    grid31.Rows[grid31.CurrentRow.Index].Cells["colMl"].Value = Math.Round((((double)grid31.Rows[grid31.CurrentRow.Index].Cells["valor"].Value - ((double)grid31.Rows[grid31.CurrentRow.Index].Cells["custo"].Value)) * 100) / (double)grid31.Rows[grid31.CurrentRow.Index].Cells["custo"].Value, Ge_56_00.ge_56_00.Casas_Decimais_Unitario);
                }
                else
                {
                    if ((double)grid31.Rows[grid31.CurrentRow.Index].Cells["valor"].Value != 0)
                    {
                        grid31.Rows[grid31.CurrentRow.Index].Cells["colMl"].Value = 100;
                    }
                    else
                    {
                        grid31.Rows[grid31.CurrentRow.Index].Cells["colMl"].Value = 0;
                    }
                }
            }
            // Editing the margin sets the price instead. For example, a cost of 50 and a margin of
            // 20 give 50 + 10 = 60. A cost of zero or less leaves the price unchanged.
            if (grid31.Columns[grid31.CurrentCell.ColumnIndex].Name == "colMl")
            {
                if ((double)grid31.Rows[grid31.CurrentRow.Index].Cells["custo"].Value > 0)
                {
                    grid31.Rows[grid31.CurrentRow.Index].Cells["valor"].Value = Math.Round((double)grid31.Rows[grid31.CurrentRow.Index].Cells["custo"].Value + ((double)grid31.Rows[grid31.CurrentRow.Index].Cells["custo"].Value * Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colMl"].Value) / 100), Ge_56_00.ge_56_00.Casas_Decimais_Unitario);
                }
            }
        }

        /// <summary>
        /// In the valor column, locks the current row when its cost is zero or less and unlocks it
        /// otherwise.
        /// </summary>
        private void grid31_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            grid31.EndEdit();
            if (grid31.Columns[grid31.CurrentCell.ColumnIndex].Name == "valor")
            {
                if ((double)grid31.Rows[grid31.CurrentRow.Index].Cells["custo"].Value <= 0)
                {
                    grid31.Rows[grid31.CurrentRow.Index].ReadOnly = true;
                }
                else
                {
                    grid31.Rows[grid31.CurrentRow.Index].ReadOnly = false;
                }
            }
        }

        private void rbAumentar_Click(object sender, EventArgs e)
        {
            // Shared by Aumentar and Diminuir, so switching the operation recalculates at once.
            btnCalcular_Click(sender, e);
        }

        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab or Enter in the percentage box applies it at once.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                btnCalcular_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Shared by Automático and Manual. The automatic mode enables the percentage controls and
        /// locks the grid's price columns. The manual mode disables them and lets the user type a
        /// price or a margin, which CellValidating keeps in step. Both modes reset the percentage
        /// to 0,00.
        /// </summary>
        private void rbAutomatico_Click(object sender, EventArgs e)
        {
            if (rbAutomatico.Checked)
            {
                painelPercentual.Enabled = true;
                painelOperacao.Enabled = true;
                txtPercentual.Text = "0,00";
                btnCalcular.Enabled = true;

                //Tabela
                grid31.Columns["colMl"].ReadOnly = true;
                // Cost is never typed in the grid, in either mode.
                grid31.Columns["custo"].ReadOnly = true;
                grid31.Columns["valor"].ReadOnly = true;

            }
            if (rbManual.Checked)
            {
                painelPercentual.Enabled = false;
                painelOperacao.Enabled = false;
                txtPercentual.Text = "0,00";
                btnCalcular.Enabled = false;
                grid31.Columns["colMl"].ReadOnly = false;
                grid31.Columns["custo"].ReadOnly = true;
                grid31.Columns["valor"].ReadOnly = false;

            }
        }
        
        /// <summary>
        /// Shared by four radio buttons: the checked one turns maroon and an unchecked one royal
        /// blue.
        /// </summary>
        private void rbAutomatico_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void btnPrecoCusto_Click(object sender, EventArgs e)
        {
            // Passes the button itself, not the sender, so the name test in btnCalcular_Click
            // chooses the cost as the base.
            btnCalcular_Click(btnPrecoCusto, new EventArgs());
        }

        private void Ge_56_10_Load(object sender, EventArgs e)
        {

        }

        private void rbCusto_Click(object sender, EventArgs e)
        {
            // Cost editing works only by percentage, so Manual is turned off and disabled. The
            // automatic setup is then called directly, since setting Checked does not raise Click.
            rbManual.Checked = false;
            rbManual.Enabled = false;
            rbAutomatico.Checked = true;
            rbAutomatico_Click(rbAutomatico, EventArgs.Empty);
            btnPrecoCusto.Enabled = false;

        }

        private void rbVenda_Click(object sender, EventArgs e)
        {

            // Restores the Manual option and the Preço de Custo button that rbCusto_Click
            // disabled.
            rbAutomatico.Checked = true;
            rbManual.Enabled = true;
            btnPrecoCusto.Enabled = true;
        }

    }
}
