/*
 * Handles the configuration grids of the Nt_03_00 form: editing checks, row creation and a few
 * grid input behaviours. One CellValidating handler serves many grids and picks the CFOP column
 * and the button that anchors the warning from the sender's Name. A rejected code cancels
 * validation, which keeps the user in the cell. A shared click handler, keyed by the button's
 * Name, adds pre-filled rows to the matching dsConfig table or opens Nt_02_10 dialogs. A
 * dirty-state handler on gridSubstTrib fills the ICMS venda cell from dtEstados whenever the state
 * cell changes.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using Ionic.Zip;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Npgsql;
using System.Xml.XPath;
using System.Drawing.Imaging;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Collections.Concurrent;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using System.Runtime.Remoting;

namespace nota
{
    public partial class Nt_03_00 : Form_pai2
    {
        /// <summary>
        /// Shared CellValidating handler. For each grid it checks one CFOP column, found either by
        /// position (ColumnIndex == 1) or by column name, and asks VerificaTemCFO whether the typed
        /// code exists. An empty cell passes without a lookup. A failed lookup shows the tooltip
        /// and sets e.Cancel.
        /// </summary>
        private void grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The grid's Name chooses the branch. A grid wired to this handler but not named in
            // any case is not validated.
            switch (((DataGridView)sender).Name)
            {
                case "gridCFOPPerm":
                    // In this grid the CFOP column is identified by position, so moving it away
                    // from index 1 turns its check off.
                    if (e.ColumnIndex == 1)
                    {
                        ((DataGridView)gridCFOPPerm).EndEdit();
                        // EndEdit runs first so the typed text is already committed to the cell's
                        // Value. The empty check lets the user leave a CFOP blank.
                        if (!string.IsNullOrEmpty(gridCFOPPerm.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridCFOPPerm.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                // The message is anchored to the grid's add button, not to the
                                // cell. The call with 3000 leaves it up for three seconds.
                                toolTip1.Show("CFOP inválida!", btnAddCFOPerm, 0);
                                toolTip1.Show("CFOP inválida!", btnAddCFOPerm, 3000);
                                // Cancelling validation keeps focus in the invalid cell until the
                                // code is fixed or cleared.
                                e.Cancel = true;
                            }
                        }
                    }
                    break;
                case "gridSubstTrib":
                    // gridSubstTrib, gridCFOPSubst, gridMsgCFOP and gridCSTs find the CFOP column
                    // by name, so their checks survive column reordering.
                    if (gridSubstTrib.Columns[e.ColumnIndex].Name == "cFOPDataGridViewTextBoxColumn3")
                    {
                        ((DataGridView)gridSubstTrib).EndEdit();
                        if (!string.IsNullOrEmpty(gridSubstTrib.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn3"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridSubstTrib.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn3"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnAddSubst, 0);
                                toolTip1.Show("CFOP inválida!", btnAddSubst, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    break;
                case "gridCFOPSubst":
                    if (gridCFOPSubst.Columns[e.ColumnIndex].Name == "dataGridViewTextBoxColumn11")
                    {
                        ((DataGridView)gridCFOPSubst).EndEdit();
                        if (!string.IsNullOrEmpty(gridCFOPSubst.CurrentRow.Cells["dataGridViewTextBoxColumn11"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridCFOPSubst.CurrentRow.Cells["dataGridViewTextBoxColumn11"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnCFOPSubst, 0);
                                toolTip1.Show("CFOP inválida!", btnCFOPSubst, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    break;
                case "gridCFOPIPI":

                    ((DataGridView)gridCFOPIPI).EndEdit();

                    // Here EndEdit was already called before the column test, so an edit in any
                    // column of gridCFOPIPI is committed. Column 1 holds the CFOP and column 2 the
                    // NCM.
                    if (e.ColumnIndex == 1)
                    {
                        if (!string.IsNullOrEmpty(gridCFOPIPI.CurrentRow.Cells["cfopDataGridViewTextBoxColumn5"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridCFOPIPI.CurrentRow.Cells["cfopDataGridViewTextBoxColumn5"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnAddCFOPIPI, 0);
                                toolTip1.Show("CFOP inválida!", btnAddCFOPIPI, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        if (!string.IsNullOrEmpty(gridCFOPIPI.CurrentRow.Cells["ncmDataGridViewTextBoxColumn3"].Value.ToString()))
                        {
                            if (gridCFOPIPI.CurrentRow.Cells["ncmDataGridViewTextBoxColumn3"].Value.ToString().Length != 8 && gridCFOPIPI.CurrentRow.Cells["ncmDataGridViewTextBoxColumn3"].Value.ToString().Length != 2)
                            {
                            }
                        }
                    }
                    break;
                case "gridCFOPICMS":
                    if (e.ColumnIndex == 1)
                    {
                        ((DataGridView)gridCFOPICMS).EndEdit();
                        if (!string.IsNullOrEmpty(gridCFOPICMS.CurrentRow.Cells["cfopDataGridViewTextBoxColumn4"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridCFOPICMS.CurrentRow.Cells["cfopDataGridViewTextBoxColumn4"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnAddCFOPICMS, 0);
                                toolTip1.Show("CFOP inválida!", btnAddCFOPICMS, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    break;
                case "gridICMSporCFO":
                    if (e.ColumnIndex == 1)
                    {
                        ((DataGridView)gridICMSporCFO).EndEdit();
                        if (!string.IsNullOrEmpty(gridICMSporCFO.CurrentRow.Cells["cfoDataGridViewTextBoxColumn"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridICMSporCFO.CurrentRow.Cells["cfoDataGridViewTextBoxColumn"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnICMSporCFOP, 0);
                                toolTip1.Show("CFOP inválida!", btnICMSporCFOP, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    break;
                // Like gridCFOPIPI, gridMsgCFOP commits the edit before looking at which column
                // changed.
                case "gridMsgCFOP":
                    ((DataGridView)gridMsgCFOP).EndEdit();
                    if (gridMsgCFOP.Columns[e.ColumnIndex].Name == "cFOPDataGridViewTextBoxColumn")
                    {
                        if (!string.IsNullOrEmpty(gridMsgCFOP.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridMsgCFOP.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnAddMsgCFOP, 0);
                                toolTip1.Show("CFOP inválida!", btnAddMsgCFOP, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (gridMsgCFOP.Columns[e.ColumnIndex].Name == "nCMDataGridViewTextBoxColumn")
                    {
                        if (!string.IsNullOrEmpty((gridMsgCFOP.CurrentRow.Cells["nCMDataGridViewTextBoxColumn"].Value.ToString().Trim())))
                        {
                        }
                    }
                    break;

                // gridCFOPFinanceiro uses the positional test on column 1, the same as
                // gridCFOPPerm, gridCFOPICMS and gridICMSporCFO.
                case "gridCFOPFinanceiro":
                    if (e.ColumnIndex == 1)
                    {
                        ((DataGridView)gridCFOPFinanceiro).EndEdit();
                        if (!string.IsNullOrEmpty(gridCFOPFinanceiro.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn1"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridCFOPFinanceiro.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn1"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnAddCFOPFinanceiro, 0);
                                toolTip1.Show("CFOP inválida!", btnAddCFOPFinanceiro, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    break;
                // gridCSTs commits first and then checks only the CFOP column by name.
                case "gridCSTs":
                    ((DataGridView)gridCSTs).EndEdit();
                    if (gridCSTs.Columns[e.ColumnIndex].Name == "cFOPDataGridViewTextBoxColumn2")
                    {
                        if (!string.IsNullOrEmpty(gridCSTs.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn2"].Value.ToString()))
                        {
                            bool temCfo = VerificaTemCFO(gridCSTs.CurrentRow.Cells["cFOPDataGridViewTextBoxColumn2"].Value.ToString());
                            if (!temCfo)
                            {
                                toolTip1.ToolTipTitle = "Atenção!";
                                toolTip1.Active = true;
                                toolTip1.Show("CFOP inválida!", btnAddCst, 0);
                                toolTip1.Show("CFOP inválida!", btnAddCst, 3000);
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (gridCSTs.Columns[e.ColumnIndex].Name == "nCMDataGridViewTextBoxColumn1")
                    {
                        if (!string.IsNullOrEmpty((gridCSTs.CurrentRow.Cells["nCMDataGridViewTextBoxColumn1"].Value.ToString())))
                        {
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Attaching any handler to DataError stops the DataGridView from showing its own error
        /// dialog. With an empty body the error is simply ignored.
        /// </summary>
        private void gridCSTs_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// The grid comes from sender, so one scroll handler serves every grid wired to it. The
        /// helper is called again on each scroll event.
        /// </summary>
        private void grid_Scroll(object sender, ScrollEventArgs e)
        {
            padrao.utilitarios.DoubleBufferedGrid(((DataGridView)sender), true);
        }

        private void BotaoAdicionar_Click(object sender, EventArgs e)
        {
            DataRow ln_adicionar = null;
            string nome_btn = "";
            // Only Button_2 and BotaoGrad2 senders supply a name. Any other sender leaves nome_btn
            // empty, no case matches, and nothing is added.
            if (sender is Button_2)
                nome_btn = ((Button_2)sender).Name;
            else if (sender is BotaoGrad2)
                nome_btn = ((BotaoGrad2)sender).Name;
            switch (nome_btn)
            {
                case "btnAutCNPJAut":
                    ln_adicionar = dsConfig.dtCNPJAut.NewRow();
                    ln_adicionar["cnpj"] = "";
                    dsConfig.dtCNPJAut.Rows.Add(ln_adicionar);
                    break;
                case "btnAddCFOPerm":
                    ln_adicionar = dsConfig.dtCFOPPerm.NewRow();
                    ln_adicionar["cfop"] = "";
                    // Numeric defaults are stored as strings with a comma decimal separator, for
                    // example "-1,00" here and in the IPI, ICMS and CST rows. These tables store
                    // them as given.
                    ln_adicionar["percentual"] = "-1";
                    dsConfig.dtCFOPPerm.Rows.Add(ln_adicionar);
                    break;
                case "btnAddPermIPI":
                    ln_adicionar = dsConfig.dtCFOPPermIPI.NewRow();
                    ln_adicionar["cfop"] = "";
                    dsConfig.dtCFOPPermIPI.Rows.Add(ln_adicionar);
                    break;
                case "btnAddCFOPIPI":
                    ln_adicionar = dsConfig.dtCFOPIPI.NewRow();
                    ln_adicionar["estado"] = "";
                    ln_adicionar["valor"] = "-1,00";
                    ln_adicionar["regime"] = "0-Todos";
                    ln_adicionar["pessoa"] = "0-Todas";
                    ln_adicionar["tipo_cfop"] = "1-Item";
                    dsConfig.dtCFOPIPI.Rows.Add(ln_adicionar);
                    break;
                case "btnAddCFOPICMS":
                    ln_adicionar = dsConfig.dtCFOPICMS.NewRow();
                    ln_adicionar["cfop"] = "";
                    dsConfig.dtCFOPICMS.Rows.Add(ln_adicionar);
                    break;
                case "btnICMSporCFOP":
                    ln_adicionar = dsConfig.dtICMSporCFO.NewRow();
                    ln_adicionar["regime"] = "0-Todos";
                    ln_adicionar["pessoa"] = "0-Todas";
                    ln_adicionar["reducao"] = "-1,00";
                    ln_adicionar["valor"] = "-1,00";
                    ln_adicionar["tipo_cfop"] = "1-Item";
                    ln_adicionar["origem"] = "0-Todos";
                    dsConfig.dtICMSporCFO.Rows.Add(ln_adicionar);
                    break;
                case "btnCFOPSubst":
                    ln_adicionar = dsConfig.dtCFOPSubst.NewRow();
                    ln_adicionar["cfop"] = "";
                    dsConfig.dtCFOPSubst.Rows.Add(ln_adicionar);
                    break;
                case "btnAddSubst":
                    // Substitution rows use their own variable but follow the same pattern. Rates
                    // and reductions start at "0,00" and contribuinte starts as false.
                    DataRow ln_adicionar2 = dsConfig.dtSubstituicao.NewRow();
                    ln_adicionar2["perc_subst"] = "0,00";
                    ln_adicionar2["MVA"] = "0,00";
                    ln_adicionar2["NCM"] = "";
                    ln_adicionar2["CFOP"] = "";
                    ln_adicionar2["Reducao"] = "0,00";
                    ln_adicionar2["contribuinte"] = false;
                    ln_adicionar2["icms_venda"] = "0,00";
                    ln_adicionar2["red_base_icms_venda"] = "0,00";
                    ln_adicionar2["red_sob_base"] = "0,00";
                    ln_adicionar2["pessoa"] = "0-Todas";
                    ln_adicionar2["regime"] = "0-Todos";
                    ln_adicionar2["tipo_cfop"] = "1-Item";
                    dsConfig.dtSubstituicao.Rows.Add(ln_adicionar2);
                    break;
                case "btnAddMsgCFOP":
                    DataRow ln_adicionar3 = dsConfig.dtMensagens.NewRow();
                    ln_adicionar3["CFOP"] = "";
                    ln_adicionar3["NCM"] = "";
                    ln_adicionar3["uf"] = "";
                    ln_adicionar3["Mensagem"] = "";
                    ln_adicionar3["regime"] = "0-Todos";
                    ln_adicionar3["pessoa"] = "0-Todas";
                    ln_adicionar3["tipo_cfop"] = "1-Item";
                    ln_adicionar3["origem"] = "0-Todos";
                    dsConfig.dtMensagens.Rows.Add(ln_adicionar3);
                    break;
                case "btnAddCFOPFinanceiro":
                    // With a type chosen in cbTipoCFOFin, every CFOP of that type can be added at
                    // once. With the combo empty, a single blank row is added instead.
                    if (cbTipoCFOFin.Text != "")
                    {
                        // Answering No adds nothing, and the blank-row branch is not reached
                        // either.
                        if (MessageBox.Show("Deseja adicionar todas as CFOS de " + cbTipoCFOFin.Text, "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == System.Windows.Forms.DialogResult.Yes)
                        {
                            int tipo_cfo;
                            // The type number is read from the first two characters of the combo
                            // text. A prefix of "12" gives tipo_cfo = 12 and the query WHERE tipo
                            // = 12. A non-numeric prefix exits the case without adding rows.
                            if (!int.TryParse(cbTipoCFOFin.Text.Substring(0, 2), out tipo_cfo))
                                break;
                            // tipo_cfo is an int, so only a number is placed in the SQL. The codes
                            // come back in ascending order.
                            DataTable dt_tipo_cfop = ConsultaSQL.RetornaDataSet("SELECT codigo FROM cfo WHERE tipo = " + tipo_cfo + " ORDER BY codigo").Tables[0];
                            DataRow[] ln_verifica_tem_cfop;
                            for (int i = 0; i < dt_tipo_cfop.Rows.Count; i++)
                            {
                                // Each code is looked up in dtCFOPFinanceiro first, so codes
                                // already in the table are not added twice. Running the import
                                // again for the same type adds only codes that were missing.
                                ln_verifica_tem_cfop = dsConfig.dtCFOPFinanceiro.Select("cfop = '" + dt_tipo_cfop.Rows[i]["codigo"].ToString().Trim() + "'");
                                if (ln_verifica_tem_cfop.Length == 0)
                                {
                                    ln_adicionar = dsConfig.dtCFOPFinanceiro.NewRow();
                                    ln_adicionar["cfop"] = dt_tipo_cfop.Rows[i]["codigo"].ToString().Trim();
                                    dsConfig.dtCFOPFinanceiro.Rows.Add(ln_adicionar);
                                }
                            }
                            // Sorting the binding source by cfop puts the imported codes among the
                            // existing rows in order. The table's row order is not changed.
                            bsCFOFin.Sort = "cfop";
                        }
                    }
                    else
                    {
                        // Manual entry: a single empty CFOP row that the user fills in and that
                        // CellValidating then checks.
                        ln_adicionar = dsConfig.dtCFOPFinanceiro.NewRow();
                        ln_adicionar["cfop"] = "";
                        dsConfig.dtCFOPFinanceiro.Rows.Add(ln_adicionar);
                    }
                    break;
                case "btnAddCst":
                    ln_adicionar = dsConfig.dtCST.NewRow();
                    ln_adicionar["CFOP"] = "";
                    ln_adicionar["NCM"] = "";
                    ln_adicionar["Estado"] = "";
                    ln_adicionar["cst_icms"] = "";
                    ln_adicionar["cst_ipi"] = "";
                    ln_adicionar["cst_pis"] = "";
                    ln_adicionar["perc_pis"] = "-1,00";
                    ln_adicionar["cst_cofins"] = "";
                    ln_adicionar["perc_cofins"] = "-1,00";
                    ln_adicionar["origem_CstICMS"] = "";
                    ln_adicionar["nacional"] = "0-Todos";
                    ln_adicionar["tipo_cfop"] = "1-Item";
                    ln_adicionar["regime"] = "0-Todos";
                    ln_adicionar["pessoa"] = "0-Todas";
                    dsConfig.dtCST.Rows.Add(ln_adicionar);
                    break;
                case "btnNovaSoma":

                    // Opens Nt_02_10 on its tabSomatoria tab. ShowDialog blocks until that window
                    // closes.
                    Nt_02_10 soma = new Nt_02_10("tabSomatoria", "CRIAR SOMATÓRIA", null);
                    soma.txtCFOPs.Focus();

                    // The NCM autocomplete list is loaded by CarregaNCM only the first time it is
                    // needed. Later dialogs reuse the filled autoNCM collection.
                    if (this.autoNCM.Count == 0)
                        CarregaNCM();
                    // AutoCompleteSource must be CustomSource for the list assigned on the line
                    // above to be used for suggestions.
                    soma.txtSomaNCM.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    soma.txtSomaNCM.AutoCompleteCustomSource = autoNCM;
                    soma.txtSomaNCM.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    soma.ShowDialog();
                    break;

                case "btnAddFormula":

                    // The same dialog class is reused for formulas, opened on its tabFormulas tab
                    // and resized to 847 by 430 before it is shown.
                    Nt_02_10 formula = new Nt_02_10("tabFormulas", "CRIAR FÓRMULAS", null);
                    formula.Size = new Size(847, 430);
                    formula.txtCFOPs.Focus();
                    formula.ShowDialog();
                    break;

                case "btnAddOpcoes":
                    ln_adicionar = dsConfig.dtOpcoes.NewRow();
                    ln_adicionar["cfop"] = "";
                    ln_adicionar["consumidor"] = "";
                    ln_adicionar["calc_ipi"] = "";
                    ln_adicionar["calc_icms"] = "";
                    ln_adicionar["calc_subst"] = "";
                    ln_adicionar["calc_issqn"] = "";
                    dsConfig.dtOpcoes.Rows.Add(ln_adicionar);
                    break;

                case "btnAddCFOPBloq":
                    ln_adicionar = dsConfig.dtCFOPBloqueados.NewRow();
                    ln_adicionar["cfop"] = "";
                    dsConfig.dtCFOPBloqueados.Rows.Add(ln_adicionar);
                    break;
            }
        }
        /// <summary>
        /// Only the gridMsgCFOP case acts. Delete or Backspace in a column named "cnpj" blanks the
        /// current cell directly. Other columns keep the grid's default key handling.
        /// </summary>
        private void gridMsgCFOP_KeyDown(object sender, KeyEventArgs e)
        {
            switch (((DataGridView)sender).Name)
            {
                case "gridMsgCFOP":
                    if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                    {
                        if (gridMsgCFOP.Columns[gridMsgCFOP.CurrentCell.ColumnIndex].Name == "cnpj")
                            gridMsgCFOP.CurrentCell.Value = "";
                    }
                    break;
            }
        }
        /// <summary>
        /// Fires when the current cell of gridSubstTrib becomes dirty. Changing the state cell
        /// immediately refreshes the ICMS venda rate of the same row.
        /// </summary>
        private void gridSubstTrib_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // EndEdit commits the edit, so Value holds the newly chosen state before it is used in
            // the lookup.
            if (gridSubstTrib.Columns[gridSubstTrib.CurrentCell.ColumnIndex].Name == "estadoDataGridViewTextBoxColumn1")
            {
                ((DataGridView)gridSubstTrib).EndEdit();
                // The state is matched against dtEstados.uf. A null Value becomes an empty string
                // through ?. and matches no state.
                DataRow[] ln_verifica =
                    dtEstados.Select("uf = '" + gridSubstTrib.CurrentRow.Cells["estadoDataGridViewTextBoxColumn1"].Value?.ToString() + "'");
                if (ln_verifica.Length != 0)
                {
                    // The state's icms value is formatted with two decimals in the current
                    // culture's number format. For example, 18 becomes 18.00 or 18,00. A second
                    // EndEdit commits the filled cell.
                    gridSubstTrib.CurrentRow.Cells["icmsvendaDataGridViewTextBoxColumn"].Value =
                        Convert.ToDecimal(ln_verifica[0]["icms"]).ToString("n2");
                    ((DataGridView)gridSubstTrib).EndEdit();
                }
                else
                {
                    // An unknown or empty state sets the rate to 0, so a previous state's rate is
                    // not left in the row.
                    gridSubstTrib.CurrentRow.Cells["icmsvendaDataGridViewTextBoxColumn"].Value = 0;
                    ((DataGridView)gridSubstTrib).EndEdit();
                }
            }
        }
    }
}
