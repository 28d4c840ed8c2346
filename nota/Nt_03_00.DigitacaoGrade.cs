/*
 * Filters keystrokes typed into cells of several DataGridViews on this form, so that chosen
 * columns accept only digits and a few extra characters. The handler switches on the name of the
 * grid that owns the editing control, then checks whether the current cell's column name appears
 * in a per-grid list of column names. A key is dropped by setting e.Handled to true. Some decimal
 * columns also accept a minus sign and refuse a second comma by inspecting the cell's edited text.
 * Most branches swallow exceptions, so a failed lookup lets the key through unfiltered.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using Ionic.Zip;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace nota
{
    public partial class Nt_03_00 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Setting e.Handled to true discards the key so it never reaches the cell; leaving it
        /// false lets normal text-box processing insert the character.
        /// </summary>
        private void grid_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // The cast runs outside any try block, so a sender that is not a
            // DataGridViewTextBoxEditingControl throws InvalidCastException to the caller.
            // Matching is by the grid's Name string, so a grid whose name fits no case gets no
            // filtering at all.
            switch (((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.Name)
            {
                case "gridCNPJAut":
                    // The empty catch means any exception here, such as CurrentCell being null,
                    // leaves e.Handled false and the key is accepted.
                    try
                    {
                        string[] grids = { cnpjDataGridViewTextBoxColumn.Name };
                        // The column is found by index in the grid's Columns collection and
                        // compared by name against the designer column names collected above.
                        if (grids.Contains(gridCNPJAut.Columns[gridCNPJAut.CurrentCell.ColumnIndex].Name))
                        {
                            // Backspace, (char)Keys.Back, must stay allowed, or the user could not
                            // delete characters. The comma is also allowed. Char.IsNumber accepts
                            // any Unicode numeric character, not only 0-9.
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    catch
                    {
                    }
                    break;
                case "gridCFOPPerm":
                    try
                    {
                        // Both listed columns get the same digits, backspace and comma rule.
                        string[] grids = { dataGridViewTextBoxColumn1.Name, percentual.Name};
                        if (grids.Contains(gridCFOPPerm.Columns[gridCFOPPerm.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    catch
                    {
                    }
                    break;
                case "gridSubstTrib":
                    try
                    {
                        // These five columns hold decimal values: digits, one comma and a minus
                        // sign are accepted.
                        string[] grids = { percsubstDataGridViewTextBoxColumn.Name
                                           , mVADataGridViewTextBoxColumn.Name
                                           , reducaoDataGridViewTextBoxColumn.Name
                                           , icmsvendaDataGridViewTextBoxColumn.Name
                                           , redbaseicmsvendaDataGridViewTextBoxColumn.Name};
                        if (grids.Contains(gridSubstTrib.Columns[gridSubstTrib.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                            // This runs after the check above, which has already rejected '-', and
                            // turns that rejection back off. Moving it before that check would
                            // make the minus sign unusable. No check limits how many minus signs
                            // are typed or where they go.
                            if (e.KeyChar.ToString() == "-")
                                e.Handled = false;
                            // iX starts at 0, so when the edited text is exactly "0,00" it stays 0
                            // and still counts as "comma present". Traces: "12" gives -1 and a
                            // comma is accepted; "12,5" gives 2 and a second comma is refused;
                            // "0,00" keeps 0 and a comma is refused.
                            int iX = 0;
                            if (gridSubstTrib.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                iX = gridSubstTrib.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                            // Uses the non-short-circuit '&', so both sides are always evaluated;
                            // with booleans the result matches '&&'.
                            if (e.KeyChar.ToString() == "," & iX > -1)
                            {
                                e.Handled = true;
                            }
                        }

                        // The first entry is a literal string, not a column's Name property, so it
                        // only matches while the column keeps exactly that name. This check is
                        // independent of the one above; these columns accept digits, backspace and
                        // comma but skip the single-comma test.
                        grids = new string[] { "nCMDataGridViewTextBoxColumn2", cFOPDataGridViewTextBoxColumn3.Name };
                        if (grids.Contains(gridSubstTrib.Columns[gridSubstTrib.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    catch
                    {
                    }
                    break;
                // Unlike most cases this one has no try/catch, so an exception while reading
                // CurrentCell propagates out of the handler.
                case "gridCFOPPermIpi":
                    {
                        string[] grids = { dataGridViewTextBoxColumn7.Name };

                        if (grids.Contains(gridCFOPPermIpi.Columns[gridCFOPPermIpi.CurrentCell.ColumnIndex].Name))
                        {
                            // Only digits and backspace are accepted; a comma is refused here.
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString()))
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    break;
                case "gridCFOPIPI":
                    try
                    {
                        // This value column accepts digits, backspace, comma and minus, but has no
                        // test for a second comma.
                        string[] grids = { valorDataGridViewTextBoxColumn.Name };
                        if (grids.Contains(gridCFOPIPI.Columns[gridCFOPIPI.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ",") & (e.KeyChar.ToString() != "-"))
                                e.Handled = true;
                        }
                        // These two columns accept only digits and backspace.
                        grids = new string[] { cfopDataGridViewTextBoxColumn5.Name, ncmDataGridViewTextBoxColumn3.Name };
                        if (grids.Contains(gridCFOPIPI.Columns[gridCFOPIPI.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString()))
                                e.Handled = true;
                        }

                    }
                    catch
                    {
                    }
                    break;
                case "gridCFOPICMS":
                    try
                    {
                        // The single listed column accepts digits, backspace and comma.
                        string[] grids = { cfopDataGridViewTextBoxColumn4.Name };
                        if (grids.Contains(gridCFOPICMS.Columns[gridCFOPICMS.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                case "gridICMSporCFO":
                    try
                    {
                        // When the key character is (char)22, every check is skipped and the key
                        // passes untouched.
                        if (e.KeyChar.ToString() != ((char)22).ToString())
                        {
                            // These two columns accept digits and backspace only.
                            string[] grids = { cfoDataGridViewTextBoxColumn.Name, ncmDataGridViewTextBoxColumn4.Name };
                            if (grids.Contains(gridICMSporCFO.Columns[gridICMSporCFO.CurrentCell.ColumnIndex].Name))
                            {
                                if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString()))
                                {
                                    e.Handled = true;
                                }
                            }
                            // These two columns accept digits, backspace, comma and minus. The
                            // minus is allowed directly in the condition instead of being
                            // re-enabled afterwards as in gridSubstTrib.
                            grids = new string[] {valorDataGridViewTextBoxColumn1.Name,reducaoDataGridViewTextBoxColumn1.Name};

                            if (grids.Contains(gridICMSporCFO.Columns[gridICMSporCFO.CurrentCell.ColumnIndex].Name))
                            {
                                if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                    & (e.KeyChar.ToString() != ",") & (e.KeyChar.ToString() != "-"))
                                {
                                    e.Handled = true;
                                }
                                // This uses the same "0,00" and IndexOf rule as gridSubstTrib. A
                                // second comma is refused once the edited text already contains
                                // one.
                                int iX = 0;
                                if (gridICMSporCFO.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                    iX = gridICMSporCFO.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                                if (e.KeyChar.ToString() == "," & iX > -1)
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                case "gridCSTs":
                    try
                    {
                        // These two columns get digits, backspace and one comma; unlike
                        // gridSubstTrib, a minus sign is refused.
                        string[] grids = { percpisDataGridViewTextBoxColumn.Name, perccofinsDataGridViewTextBoxColumn.Name };
                        if (grids.Contains(gridCSTs.Columns[gridCSTs.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                            // This is the same single-comma test: iX is -1 only when the edited
                            // text has no comma and is not exactly "0,00".
                            int iX = 0;
                            if (gridCSTs.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                iX = gridCSTs.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                            if (e.KeyChar.ToString() == "," & iX > -1)
                            {
                                e.Handled = true;
                            }
                        }

                        // These columns accept digits, backspace and comma without a comma-count
                        // limit.
                        grids = new string[] { cFOPDataGridViewTextBoxColumn2.Name, nCMDataGridViewTextBoxColumn1.Name };
                        if (grids.Contains(gridCSTs.Columns[gridCSTs.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                case "gridMsgCFOP":
                    try
                    {
                        // Both columns share the digits, backspace and comma rule, with no
                        // single-comma test.
                        string[] grids = { cFOPDataGridViewTextBoxColumn.Name, nCMDataGridViewTextBoxColumn.Name };
                        if (grids.Contains(gridMsgCFOP.Columns[gridMsgCFOP.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                case "gridCFOPFinanceiro":
                    try
                    {
                        // Only one column is filtered here, with the digits, backspace and comma
                        // rule.
                        string[] grids = {  cFOPDataGridViewTextBoxColumn1.Name  };
                        if (grids.Contains(gridCFOPFinanceiro.Columns[gridCFOPFinanceiro.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) & (e.KeyChar.ToString() != ((char)Keys.Back).ToString())
                                & (e.KeyChar.ToString() != ","))
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                case "gridOpcoes":
                    {
                        // This case has no try/catch, and it uses short-circuit '&&'. The rule is
                        // digits and backspace only.
                        string[] grids = { cfopDataGridViewTextBoxColumn7.Name };

                        if (grids.Contains(gridOpcoes.Columns[gridOpcoes.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar.ToString() != ((char)Keys.Back).ToString()))
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    break;

                case "gridCFOPsBloqueados":
                    {
                        // Like gridOpcoes, this case accepts digits and backspace only and lets
                        // any exception escape the handler.
                        string[] grids = { cFOPDataGridViewTextBoxColumn6.Name};

                        if (grids.Contains(gridCFOPsBloqueados.Columns[gridCFOPsBloqueados.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar.ToString() != ((char)Keys.Back).ToString()))
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    break;
            }
        }
    }
}
