/*
 * Handles events for a Windows Forms screen that keeps a tax and pricing rule and computes a sale
 * price from it. Tax situation combo boxes enable, disable or zero their rate fields and the
 * freight, insurance and other checkboxes. Grids and Add buttons keep in-memory lists of CFOPs,
 * NCMs and states in DataTables, and a first click on a grid's column 0 deletes a row. Two
 * calculations turn percentages typed on the screen into a price: CalculaIndice divides cost by an
 * index, and CalculaMarkup divides cost by the share left after the markup percentages. The
 * calculate buttons then copy that price into the caller chosen by Formulario, and the structure
 * tab loads the product's components once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using Npgsql;
using Ionic.Zip;
using dataset;
using CrystalDecisions.Shared;
using compras;
using System.Xml.Serialization;

namespace nota
{
    public partial class Ge_79_50 : Form_pai2
    {
        /// <summary>
        /// Turns the PIS rate on or off from the first two characters of the selected CST. Text
        /// shorter than two characters makes Substring throw.
        /// </summary>
        private void cbCST_PIS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CST codes whose PIS rate is forced to zero. For example, "06 - ..." gives "06",
            // which is in the list, so the rate becomes 0,00 and the freight, insurance and other
            // boxes are locked and cleared.
            List<string> lsReducao = new List<string>() { "04", "06", "07", "08", "09" };
            if (lsReducao.Contains(cbCST_PIS.Text.Substring(0, 2)))
            {
                txtPis.Text = "0,00";
                txtPis.Enabled = false;
                ckFretePis.Enabled = false;
                ckSeguroPis.Enabled = false;
                ckOutrasPis.Enabled = false;
                ckFretePis.Checked = false;
                ckSeguroPis.Checked = false;
                ckOutrasPis.Checked = false;
            }
            else
            {
                // The boxes are only re-enabled here, not re-checked. Focus and SelectAll put the
                // user straight into the rate field.
                txtPis.Enabled = true;
                ckFretePis.Enabled = true;
                ckSeguroPis.Enabled = true;
                ckOutrasPis.Enabled = true;
                txtPis.Focus();
                txtPis.SelectAll();
            }
        }
        /// <summary>
        /// Works like the PIS handler, on the COFINS rate and its freight, insurance and other
        /// checkboxes, with the same list of codes.
        /// </summary>
        private void cbCST_Cofins_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<string> lsReducao = new List<string>() { "04", "06", "07", "08", "09" };
            if (lsReducao.Contains(cbCST_Cofins.Text.Substring(0, 2)))
            {
                txtCOFINS.Text = "0,00";
                txtCOFINS.Enabled = false;
                ckFreteCofins.Enabled = false;
                ckSeguroCofins.Enabled = false;
                ckOutraCofins.Enabled = false;
                ckFreteCofins.Checked = false;
                ckSeguroCofins.Checked = false;
                ckOutraCofins.Checked = false;
            }
            else
            {
                txtCOFINS.Enabled = true;
                ckFreteCofins.Enabled = true;
                ckSeguroCofins.Enabled = true;
                ckOutraCofins.Enabled = true;
                txtCOFINS.Focus();
                txtCOFINS.SelectAll();
            }
        }
        /// <summary>
        /// Column 0 of each list grid acts as a delete button. Header clicks come in with RowIndex
        /// -1 and are skipped by the range check.
        /// </summary>
        private void gridCFOPsInclui_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    // The confirmation names the CFOP of the grid's current row. Deleting the
                    // binding source's current DataRowView only marks the row as deleted in the
                    // table, or drops it at once if it was added and never accepted.
                    if (MessageBox.Show("Deseja excluir definitivamente o CFOP " + gridCFOPsInclui.CurrentRow.Cells["dataGridViewTextBoxColumn2"].Value?.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((DataRowView)bsCFOPInclui.Current).Delete();
                    }
                }
            }
        }
        /// <summary>
        /// Same confirm-and-delete pattern for the excluded CFOP list. The CFOP is read from the
        /// "colCFOP" cell.
        /// </summary>
        private void gridCFOPsExclui_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    if (MessageBox.Show("Deseja excluir definitivamente o CFOP " + gridCFOPsExclui.CurrentRow.Cells["colCFOP"].Value?.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((DataRowView)bsCFOPExclui.Current).Delete();
                    }
                }
            }
        }
        /// <summary>
        /// Same confirm-and-delete pattern for the included NCM list, read from "colNCM".
        /// </summary>
        private void gridNCMsInclui_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    if (MessageBox.Show("Deseja excluir definitivamente o NCM " + gridNCMsInclui.CurrentRow.Cells["colNCM"].Value?.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((DataRowView)bsNCMInclui.Current).Delete();
                    }
                }
            }
        }
        /// <summary>
        /// Same confirm-and-delete pattern for the excluded NCM list.
        /// </summary>
        private void gridNCMsExclui_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    if (MessageBox.Show("Deseja excluir definitivamente o NCM " + gridNCMsExclui.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value?.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((DataRowView)bsNCMExclui.Current).Delete();
                    }
                }
            }
        }
        /// <summary>
        /// Adds a CFOP to the excluded list. The CFOP must be non-blank, must exist in the cfo
        /// table, and must not already be in dtCFOPExclui. Any check that fails throws, and the
        /// catch below shows the message.
        /// </summary>
        private void btnExcluiCFOP_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtCFOPExclui.Text.Trim())) throw new Exception("Digite uma CFOP válida!");
                // Single quotes are doubled, so the typed text stays inside the SQL string
                // literal.
                DataTable dtConsCFOP = ConsultaSQL.RetornaDataSet("SELECT codigo FROM cfo WHERE codigo = '" + txtCFOPExclui.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (dtConsCFOP.Rows.Count == 0) throw new Exception("CFOP não existente!");
                // The duplicate check filters the local DataTable in memory; it does not query the
                // database.
                DataRow[] linhaCFOPExcluir = dtCFOPExclui.Select("cfop = '" + txtCFOPExclui.Text.Trim() + "'");
                if (linhaCFOPExcluir.Length != 0) throw new Exception("CFOP já incluída!");
                DataRow nova = dtCFOPExclui.NewRow();
                nova["cfop"] = txtCFOPExclui.Text;
                dtCFOPExclui.Rows.Add(nova);
                txtCFOPExclui.Clear();
                txtCFOPExclui.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Adds an NCM to the excluded list. The only check is that the untrimmed text is exactly 8
        /// characters, so "12345678" passes and "1234567" is refused. Unlike CFOPs, NCMs are not
        /// checked against the database.
        /// </summary>
        private void btnExcluirNCM_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(txtNCMExclui.Text.Length == 8)) throw new Exception("NCM incorreta!");
                DataRow[] linhaNCMExcluir = dtNCMExclui.Select("ncm = '" + txtNCMExclui.Text.Trim() + "'");
                if (linhaNCMExcluir.Length != 0) throw new Exception("NCM já incluída!");
                DataRow nova = dtNCMExclui.NewRow();
                nova["ncm"] = txtNCMExclui.Text.Trim();
                dtNCMExclui.Rows.Add(nova);
                txtNCMExclui.Clear();
                txtNCMExclui.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Adds the selected state to dtEstados. It needs a selection (SelectedIndex of 0 or more)
        /// and refuses a state that is already listed.
        /// </summary>
        private void btnEstados_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbEstados.SelectedIndex < 0) throw new Exception("Selecione um estado!");
                DataRow[] linhaEstado = dtEstados.Select("estado = '" + cbEstados.Text + "'");
                if (linhaEstado.Length != 0) throw new Exception("Estado já incluído!");
                DataRow nova = dtEstados.NewRow();
                nova["estado"] = cbEstados.Text.Trim();
                dtEstados.Rows.Add(nova);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Confirms and then deletes the current state row when column 0 is clicked.
        /// </summary>
        private void gridEstados_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    if (MessageBox.Show("Deseja excluir estado " + gridEstados.CurrentRow.Cells["colEstado"].Value?.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((DataRowView)bsEstados.Current).Delete();
                    }
                }
            }
        }
        /// <summary>
        /// Sets which ICMS fields can be edited from the code selected in cbSTICMS. With TipoRegime
        /// 1 it compares the first three characters; otherwise it compares the first two. Three
        /// blocks run one after another and a later block can undo an earlier one. For example,
        /// with TipoRegime 1 and "201", the first block disables and zeroes the ICMS rate and
        /// unchecks the boxes. The second block enables MVA and the boxes again, and the third
        /// enables the base reduction.
        /// </summary>
        private void cbSTICMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TipoRegime == 1)
            {
                // Only code 900 keeps the ICMS rate editable in this branch.
                if (cbSTICMS.Text.Substring(0, 3) == "900")
                {
                    txtICMS.Enabled = true;
                    ckICMSIPIbASEicms.Enabled = true;
                    ckFreteICMS.Enabled = true;
                    ckSeguroICMS.Enabled = true;
                    ckOutrasICMS.Enabled = true;
                }
                else
                {
                    txtICMS.Enabled = false;
                    txtICMS.Text = "0,00";
                    ckICMSIPIbASEicms.Checked = false;
                    ckICMSIPIbASEicms.Enabled = false;
                    ckFreteICMS.Checked = false;
                    ckFreteICMS.Enabled = false;
                    ckSeguroICMS.Checked = false;
                    ckSeguroICMS.Enabled = false;
                    ckOutrasICMS.Checked = false;
                    ckOutrasICMS.Enabled = false;
                }
                // Codes that enable MVA. This block also resets MVA and the internal rate to 0,00
                // each time a listed code is chosen.
                List<string> lsMVA = new List<string>() { "201", "202", "203", "900" };
                if (lsMVA.Contains(cbSTICMS.Text.Substring(0, 3)))
                {
                    txtMVA.Enabled = true;
                    txtMVA.Text = "0,00";
                    txtAliqInterna.Text = "0,00";
                    ckICMSIPIbASEicms.Enabled = true;
                    ckFreteICMS.Enabled = true;
                    ckSeguroICMS.Enabled = true;
                    ckOutrasICMS.Enabled = true;
                }
                else
                {
                    txtMVA.Enabled = false;
                    ckICMSIPIbASEicms.Checked = false;
                    ckICMSIPIbASEicms.Enabled = false;
                    ckFreteICMS.Checked = false;
                    ckFreteICMS.Enabled = false;
                    ckSeguroICMS.Checked = false;
                    ckSeguroICMS.Enabled = false;
                    ckOutrasICMS.Checked = false;
                    ckOutrasICMS.Enabled = false;
                    txtMVA.Text = "0,00";
                }
                lsMVA.Clear();
                // Codes that allow a base reduction. Any other code clears the reduction to 0,00.
                lsMVA = new List<string>() { "201", "202", "900" };
                if (lsMVA.Contains(cbSTICMS.Text.Substring(0, 3)))
                {
                    txtRedBaseICMS.Enabled = true;
                }
                else
                {
                    txtRedBaseICMS.Enabled = false;
                    txtRedBaseICMS.Text = "0,00";
                }
            }
            else
            {
                // Two-digit codes that keep the ICMS rate and its checkboxes editable. Codes
                // outside the list also disable the base reduction here, and the third block below
                // checks that again.
                List<string> ls = new List<string>() { "00", "10", "20", "51", "70", "90" };
                if (ls.Contains(cbSTICMS.Text.Substring(0, 2)))
                {
                    txtICMS.Enabled = true;
                    ckICMSIPIbASEicms.Enabled = true;
                    ckFreteICMS.Enabled = true;
                    ckSeguroICMS.Enabled = true;
                    ckOutrasICMS.Enabled = true;
                }
                else
                {
                    ckICMSIPIbASEicms.Checked = false;
                    ckICMSIPIbASEicms.Enabled = false;
                    ckFreteICMS.Checked = false;
                    ckFreteICMS.Enabled = false;
                    ckSeguroICMS.Checked = false;
                    ckSeguroICMS.Enabled = false;
                    ckOutrasICMS.Checked = false;
                    ckOutrasICMS.Enabled = false;
                    txtICMS.Enabled = false;
                    txtRedBaseICMS.Enabled = false;
                    txtICMS.Text = "0,00";
                }
                ls.Clear();
                // Codes that enable MVA and the internal rate. For example, "30" is not in the
                // first list, so the ICMS rate is locked at 0,00, but MVA is enabled here and the
                // reduction is disabled below.
                ls = new List<string>() { "10", "30", "70", "90" };
                if (ls.Contains(cbSTICMS.Text.Substring(0, 2)))
                {
                    txtMVA.Enabled = true;
                    txtAliqInterna.Enabled = true;
                }
                else
                {
                    txtMVA.Enabled = false;
                    txtAliqInterna.Enabled = false;
                    txtMVA.Text = "0,00";
                    txtAliqInterna.Text = "0,00";
                }
                ls.Clear();
                // Codes that allow a base reduction in this branch.
                ls = new List<string>() { "20", "51", "70", "90" };
                if (ls.Contains(cbSTICMS.Text.Substring(0, 2)))
                {
                    txtRedBaseICMS.Enabled = true;
                }
                else
                {
                    txtRedBaseICMS.Enabled = false;
                    txtRedBaseICMS.Text = "0,00";
                }
            }
        }
        /// <summary>
        /// Validation for any TextBox it is attached to, because it works through sender. Blank
        /// text becomes 0,00 and values above 100 are capped, so "150" becomes "100,00". Negative
        /// values are not changed. Text that cannot be parsed makes Convert.ToDecimal throw, and
        /// this handler does not catch it.
        /// </summary>
        private void txtIPI_Validating(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(((TextBox)sender).Text.Trim())) ((TextBox)sender).Text = "0,00";
            if (Convert.ToDecimal(((TextBox)sender).Text.Trim()) > 100)
            {
                ((TextBox)sender).Text = "100,00";
            }
        }
        /// <summary>
        /// Only the listed IPI CST codes leave the IPI rate editable. Any other code zeroes the
        /// rate and locks it.
        /// </summary>
        private void cbCST_IPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<string> ls = new List<string>() { "00", "49", "50", "99" };
            if (ls.Contains(cbCST_IPI.Text.Substring(0, 2)))
            {
                txtIPI.Enabled = true;
            }
            else
            {
                txtIPI.Enabled = false;
                txtIPI.Text = "0,00";
            }
        }
        /// <summary>
        /// Works out the price as product cost divided by an index, plus freight cost divided by
        /// its own index. Each index is 1 minus the sum of eleven percentages over 100. Before this
        /// runs, btnCalcular fills txtCustoProduto, which is cost plus IPI.
        /// </summary>
        public void CalculaIndice()
        {
            decimal perICMS = 0,
                    perPIS = 0,
                    perCOFINS = 0,
                    perIRPJ = 0,
                    perContrSocial = 0,
                    perINSS = 0,
                    perComissoes = 0,
                    perFinanceiro = 0,
                    perCustoFixo = 0,
                    perLucro = 0,
                    perISS = 0,
                    perIPI = 0,
                    indice = 0;
            // Blank fields count as zero through RetiraNulo. Parsing uses the current culture, and
            // the code writes values such as "0,00" with a comma as the decimal separator.
            perICMS = Convert.ToDecimal(RetiraNulo(txtICMS.Text.Trim()));
            perPIS = Convert.ToDecimal(RetiraNulo(txtPis.Text.Trim()));
            perCOFINS = Convert.ToDecimal(RetiraNulo(txtCOFINS.Text.Trim()));
            perIRPJ = Convert.ToDecimal(RetiraNulo(txtIRPJ.Text.Trim()));
            perContrSocial = Convert.ToDecimal(RetiraNulo(txtContrSocial.Text.Trim()));
            perINSS = Convert.ToDecimal(RetiraNulo(txtINSS.Text.Trim()));
            perComissoes = Convert.ToDecimal(RetiraNulo(txtComissoes.Text.Trim()));
            perFinanceiro = Convert.ToDecimal(RetiraNulo(txtFinanceiro.Text.Trim()));
            perCustoFixo = Convert.ToDecimal(RetiraNulo(txtCustoFixo.Text.Trim()));
            perLucro = Convert.ToDecimal(RetiraNulo(txtLucro.Text.Trim()));
            perISS = Convert.ToDecimal(RetiraNulo(txtISS.Text.Trim()));
            perIPI = Convert.ToDecimal(RetiraNulo(txtIPI.Text.Trim()));
            // For example, percentages adding up to 30 give 1 - 30/100 = 0.7000. The IPI
            // percentage read above is not part of this sum.
            indice = 1 - ((perICMS + perPIS + perCOFINS + perIRPJ + perContrSocial + perINSS + perComissoes + perFinanceiro + perCustoFixo + perLucro + perISS) / 100);
            txtIndice.Text = indice.ToString("n4");
            // The divisor is parsed back from the n4 text, so it is the index rounded to four
            // decimals. A cost of 70 with index 0.7000 gives 100. If the percentages add up to
            // 100, the index is 0 and this division throws.
            decimal valorSemImp = Convert.ToDecimal(RetiraNulo(txtCustoProduto.Text.ToString())) / Convert.ToDecimal(RetiraNulo(txtIndice.Text.Trim()));
            perICMS = Convert.ToDecimal(RetiraNulo(txtICMSFrete.Text.Trim()));
            perPIS = Convert.ToDecimal(RetiraNulo(txtPISFrete.Text.Trim()));
            perCOFINS = Convert.ToDecimal(RetiraNulo(txtCofinsFrete.Text.Trim()));
            perIRPJ = Convert.ToDecimal(RetiraNulo(txtIRPJFrete.Text.Trim()));
            perContrSocial = Convert.ToDecimal(RetiraNulo(txtContrSocialFrete.Text.Trim()));
            perINSS = Convert.ToDecimal(RetiraNulo(txtINSSFrete.Text.Trim()));
            perComissoes = Convert.ToDecimal(RetiraNulo(txtComissoesFrete.Text.Trim()));
            perFinanceiro = Convert.ToDecimal(RetiraNulo(txtFinanceiroFrete.Text.Trim()));
            perCustoFixo = Convert.ToDecimal(RetiraNulo(txtCustoFixoFrete.Text.Trim()));
            perLucro = Convert.ToDecimal(RetiraNulo(txtLucroFrete.Text.Trim()));
            perISS = Convert.ToDecimal(RetiraNulo(txtISSFrete.Text.Trim()));
            perIPI = Convert.ToDecimal(RetiraNulo(txtIPIFrete.Text.Trim()));
            // The freight index uses the same formula on the freight column of fields.
            indice = 1 - ((perICMS + perPIS + perCOFINS + perIRPJ + perContrSocial + perINSS + perComissoes + perFinanceiro + perCustoFixo + perLucro + perISS) / 100);
            txtIndiceFrete.Text = indice.ToString("n4");
            decimal valorFrete = Convert.ToDecimal(RetiraNulo(txtCustoFrete.Text.ToString())) / Convert.ToDecimal(RetiraNulo(txtIndiceFrete.Text.Trim()));
            // The two values are added, rounded to casas_decimais_unitario places, and shown with
            // that many decimals. For example, 100 + 20 with 2 places gives "120,00".
            txtPrecoFinal.Text = (Math.Round(valorSemImp + valorFrete, casas_decimais_unitario)).ToString("n" + casas_decimais_unitario.ToString());
        }
        /// <summary>
        /// Works out a markup price as original cost divided by the share left after six
        /// percentages. It also splits the cost multiplied by the first markup index into a value
        /// for each percentage.
        /// </summary>
        public void CalculaMarkup()
        {
            decimal perSN = 0,
                    perComInterna = 0,
                    perDespesaAdm = 0,
                    perDespesaFinanceira = 0,
                    perFrete = 0,
                    perMargem = 0,
                    indiceMarkUp = 0,
                    percentuais = 0,
                    valSN = 0,
                    valComInt = 0,
                    valDA = 0,
                    valDF = 0,
                    valFrete = 0,
                    valMargem = 0,
                    valRestante = 0;
            perSN = Convert.ToDecimal(RetiraNulo(txtPercSN.Text.Trim()));
            perComInterna = Convert.ToDecimal(RetiraNulo(txtPercComInt.Text.Trim()));
            perDespesaAdm = Convert.ToDecimal(RetiraNulo(txtPercDA.Text.Trim()));
            perDespesaFinanceira = Convert.ToDecimal(RetiraNulo(txtPercDespFin.Text.Trim()));
            perFrete = Convert.ToDecimal(RetiraNulo(txtPercFrete.Text.Trim()));
            perMargem = Convert.ToDecimal(RetiraNulo(txtPercMargem.Text.Trim()));
            indiceMarkUp = Convert.ToDecimal(RetiraNulo(txtIndiceMarkup1.Text.Trim()));
            // For example, SN 6, internal commission 4, admin 10, financial 5, freight 5 and
            // margin 10 add up to 40.
            percentuais = perSN + perComInterna + perDespesaAdm + perDespesaFinanceira + perFrete + perMargem;
            // (100 - 40) / 100 gives 0.6000, rounded to four decimals. If the percentages add up
            // to 100, total is 0 and the division further down throws.
            decimal total = Math.Round((100 - percentuais) / 100, 4);
            txtIndiceMarkup2.Text = total.ToString("n4");
            // txtCustoOriginal2 is parsed without RetiraNulo, so blank text throws a
            // FormatException here. The caller's try block catches it.
            decimal valorOriginal = Math.Round(Convert.ToDecimal(txtCustoOriginal2.Text) * indiceMarkUp, 2);
            // Each part is a percentage of valorOriginal rounded to two decimals. For example,
            // with 100 and SN 6 the part is 6.00.
            valSN = Math.Round(valorOriginal * (perSN / 100), 2);
            valComInt = Math.Round(valorOriginal * (perComInterna / 100), 2);
            valDA = Math.Round(valorOriginal * (perDespesaAdm / 100), 2);
            valDF = Math.Round(valorOriginal * (perDespesaFinanceira / 100), 2);
            valFrete = Math.Round(valorOriginal * (perFrete / 100), 2);
            valMargem = Math.Round(valorOriginal * (perMargem / 100), 2);
            // valRestante is what is left of valorOriginal after all six rounded parts are taken
            // off.
            valRestante = valorOriginal - valSN - valComInt - valDA - valDF - valFrete - valMargem;
            // The final price uses the unrounded cost and the rounded total. For example, 60 / 0.6
            // = 100.00.
            decimal valorFinal = Convert.ToDecimal(txtCustoOriginal2.Text.Trim()) / total;
            txtPrecoFinal2.Text = (valorFinal).ToString("n2");
        }
        /// <summary>
        /// Replaces a null or empty string with zero text so Convert.ToDecimal can parse it. The
        /// returned "0,00 " has a trailing space, which decimal parsing accepts.
        /// </summary>
        public string RetiraNulo(string valor)
        {
            return String.IsNullOrEmpty(valor) ? "0,00 " : valor;
        }
        /// <summary>
        /// Runs the index calculation only while groupBoxCustom1 is enabled. Either way, it then
        /// writes txtPrecoFinal to the caller named by Formulario.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            try
            {
                if (groupBoxCustom1.Enabled)
                {
                    if (String.IsNullOrEmpty(txtNumeroRegra.Text.Trim())) throw new Exception("Digite o número da regra!");
                    // The rule number goes straight into a DataTable filter. Non-numeric text
                    // makes Select throw, and the outer catch shows that message.
                    DataRow[] linhaRegra = dtTabela.Select("numero = " + txtNumeroRegra.Text.Trim());
                    if (linhaRegra.Length == 0) throw new Exception("Número de regra não encontrado!");
                    // If the rule field still has focus, this runs the same handler that an Enter
                    // key press would run, before the calculation reads the other fields.
                    if (txtNumeroRegra.Focused)
                    {
                        txtNumeroRegra_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                    }
                    if (String.IsNullOrEmpty(txtCustoOriginal.Text.Trim())) txtCustoOriginal.Text = "0,00";
                    // Product cost = original cost + original cost × IPI / 100, rounded to
                    // casas_decimais_unitario places. For example, 100 with IPI 10 gives 110.
                    txtCustoProduto.Text = (Math.Round(Convert.ToDecimal(txtCustoOriginal.Text) + Convert.ToDecimal(txtCustoOriginal.Text) * (Convert.ToDecimal(txtIPI.Text) / 100), casas_decimais_unitario)).ToString("n" + casas_decimais_unitario.ToString());
                    CalculaIndice();
                }
                // Each write-back has its own empty catch, so a missing or closed caller, or a
                // grid with no current row, fails silently and does not block the other target.
                // The form closes only when fechar_tela is set.
                try
                {
                    if (Formulario == "Ge_23_24")
                    {
                        financeiro.Ge_23_24.ge_23_24.txtUnitario.Text = txtPrecoFinal.Text;
                        if (fechar_tela) this.Close();
                    }
                }
                catch
                {
                }
                try
                {
                    if (Formulario == "Ge_23_23")
                    {
                        // The grid cell receives the price with the "." characters removed. In
                        // comma-decimal formatting this turns "1.234,56" into "1234,56".
                        financeiro.Ge_23_23.ge_23_00.grid1.CurrentRow.Cells["unitario"].Value = txtPrecoFinal.Text.Replace(".", "");
                        if (fechar_tela) this.Close();
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Markup version of the calculation. It checks the rule the same way btnCalcular does,
        /// runs CalculaMarkup without the groupBoxCustom1 check, and sends txtPrecoFinal2 to up to
        /// three possible callers.
        /// </summary>
        private void btnCalcular2_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtNumeroRegra.Text.Trim())) throw new Exception("Digite o número da regra!");
                DataRow[] linhaRegra = dtTabela.Select("numero = " + txtNumeroRegra.Text.Trim());
                if (linhaRegra.Length == 0) throw new Exception("Número de regra não encontrado!");
                if (txtNumeroRegra.Focused)
                {
                    txtNumeroRegra_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }
                // This fills only txtCustoOriginal. CalculaMarkup reads txtCustoOriginal2.
                if (String.IsNullOrEmpty(txtCustoOriginal.Text.Trim())) txtCustoOriginal.Text = "0,00";
                CalculaMarkup();
                try
                {
                    if (Formulario == "Ge_23_24")
                    {
                        financeiro.Ge_23_24.ge_23_24.txtUnitario.Text = txtPrecoFinal2.Text;
                        if (fechar_tela) this.Close();
                    }
                }
                catch
                {
                }
                try
                {
                    if (Formulario == "Ge_23_23")
                    {
                        financeiro.Ge_23_23.ge_23_00.grid1.CurrentRow.Cells["unitario"].Value = txtPrecoFinal2.Text.Replace(".", "");
                        if (fechar_tela) this.Close();
                    }
                }
                catch
                {
                }
                try
                {
                    // A third caller that only the markup path serves. It receives the price with
                    // the "." characters removed.
                    if (Formulario == "Ge_31_00") //Cadastro de produtos
                    {
                        padrao.Ge_31_00.PRODUTOS.txtValor.Text = txtPrecoFinal2.Text.Replace(".", "");
                        if (fechar_tela) this.Close();
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Copies an existing rule into the rule number already typed. The new number must be
        /// filled in first, and the source number is asked for in an input box.
        /// </summary>
        private void btnClona_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtNumeroRegra.Text.Trim())) throw new Exception("Escolha um número para a nova regra!");
                // The InputBox result is read from dialogResult, and the typed text from FileName.
                Mestre.classes.InputBox ibox = new Mestre.classes.InputBox("Clonar Regra", "Digite o número da regra que gostaria de clonar", "");
                if (ibox.dialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    if (!String.IsNullOrEmpty(ibox.FileName))
                    {
                        if (!padrao.utilitarios.IsNumeric(ibox.FileName)) throw new Exception("O número da regra não possui caracteres, somente números!");
                        // IsNumeric guards Convert.ToInt32. The source rule is then loaded through
                        // CarregaRegraNumero with its second argument set to true.
                        CarregaRegraNumero(Convert.ToInt32(ibox.FileName), true);
                    }
                    else throw new Exception("Digite o número da regra que gostaria de clonar!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// On Tab or Enter in the profit field, fills IRPJ and social contribution from the profit
        /// percentage, for some companies only.
        /// </summary>
        private void txtLucro_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
            {
                // The condition is true only when Empresa is 54, 3405, 60 or 21. For example, 21
                // fails the negated group but passes the "== 21" test.
                if (!(Empresa != 54 && Empresa != 3405 && Empresa != 60) || Empresa == 21)
                {
                    txtLucro.Text = String.IsNullOrEmpty(txtLucro.Text.Trim()) ? "0,00" : txtLucro.Text.Trim();
                    // For example, a profit of 10 gives IRPJ 2,50 (25 %) and social contribution
                    // 0,90 (9 %). Blank profit is first set to 0,00, so both become 0,00.
                    txtIRPJ.Text = (Convert.ToDouble(txtLucro.Text) * 0.25).ToString("n2");
                    txtContrSocial.Text = (Convert.ToDouble(txtLucro.Text) * 0.09).ToString("n2");
                }
            }
        }
        /// <summary>
        /// Loads the product's components the first time the structure tab is opened. If the
        /// product has no components, the table stays empty and the query runs again on every later
        /// visit.
        /// </summary>
        private void tabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabPage.SelectedTab == tabEstrutura)
            {
                if (dtEstrutura.Rows.Count == 0)
                {
                    // Joins produtos_receita with estoque on component code and company, for the
                    // current company and codigo_produto. A null codigo_produto becomes an empty
                    // string and single quotes are doubled. Each row's cost is quantity × cost,
                    // and freight and value start at 0 with the rule text fixed.
                    string consultaEstrutura = @"SELECT  pc.componente as codigo, e.nome as produto, (pc.quantidade * pc.custo) as custo, CAST(0 as double precision) as frete, e.custo_medio, '1-NENHUMA' AS regra, Cast(0 as double precision) as valor   " +
                                                "FROM produtos_receita pc, estoque e" +
                                                "  WHERE e.codigo = pc.componente AND e.empresa_id = pc.empresa_id AND pc.empresa_id = " + Empresa.ToString() +
                                                " and pc.codigo = '" + (codigo_produto ?? "").Replace("'", "''") + "'" +
                                                "  ORDER BY nome";
                    dtEstrutura.Rows.Clear();
                    // Merge with preserveChanges true and MissingSchemaAction.Add adds any query
                    // columns the table lacks.
                    dtEstrutura.Merge(ConsultaSQL.RetornaDataSet(consultaEstrutura).Tables[0], true, MissingSchemaAction.Add);
                    for (int i = 0; i < dtEstrutura.Rows.Count; i++)
                    {
                        // edita_valor is not among the query's columns, so dtEstrutura's schema
                        // must already have it. Rows with a cost of zero are marked editable and
                        // all other rows read-only.
                        if (Convert.ToDouble(dtEstrutura.Rows[i]["custo"]) == 0) dtEstrutura.Rows[i]["edita_valor"] = true; else dtEstrutura.Rows[i]["edita_valor"] = false;
                    }
                }
            }
        }
        /// <summary>
        /// Switches to the tabOutros page and then calls txtCustoOriginal's Validating handler
        /// directly, with a new CancelEventArgs and a plain object as sender.
        /// </summary>
        private void btnCalcEstrutura_Click(object sender, EventArgs e)
        {
            tabPage.SelectedTab = tabOutros;
            txtCustoOriginal_Validating(new Object(), new CancelEventArgs());
        }
    }
}
