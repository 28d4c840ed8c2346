/*
 * Computes, per invoice item, the ICMS rate-difference (DIFAL) split between the destination and
 * origin states and the destination poverty-fund (FCP) amount, and writes the results into the
 * item grid. A percentage typed into a header text box is copied into the chosen column of every
 * row of dtICMSUFDest, and each row is then recalculated by CalculaCampos. Editing a per-item text
 * box instead copies the value into the current grid row and reruns the whole-table recalculation.
 * The dtICMSUFDest row index is also used as the gridItens row index, so both must list items in
 * the same order. When ckCalcMan is checked, CalculaCampos writes nothing, and any values the user
 * entered stay as they are.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using compras;
using Meus_Controles;

#endregion

namespace nota
{
    public partial class Ge_79_60 : Form_pai3 //emissão de DIFAL interno e interestadual
    {
        #region FUNÇÕES

        /// <summary>
        /// Recomputes the current item when a grid cell is validated: it commits the edit,
        /// zero-fills blank rate and base cells, reads the six inputs, recalculates and rebuilds
        /// the additional-information text.
        /// </summary>
        private void gridItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Commits the pending cell edit first, so the reads below see the value just typed
            // rather than the old one.
            gridItens.EndEdit();
            PassaValoresTextBox();
            // Only these five columns are defaulted to "0,00"; icms_venda is left alone here, and
            // a blank value there is treated as zero by the ternary below. Every listed cell must
            // hold a non-null value, because ToString is called on it directly.
            var textBoxName = new List<string> {"vBCUFDest", "pFCPUFDest", "pICMSUFDest", "pICMSInter", "pICMSInterPart"};
            foreach (var cell in textBoxName)
                if (string.IsNullOrEmpty(gridItens.CurrentRow.Cells[cell].Value.ToString()))
                    gridItens.CurrentRow.Cells[cell].Value = "0,00";

            var vBCUFDest = string.IsNullOrEmpty(gridItens.CurrentRow.Cells["vBCUFDest"].Value.ToString()) ? 0 : Convert.ToDecimal(gridItens.CurrentRow.Cells["vBCUFDest"].Value);
            var pFCPUFDest = string.IsNullOrEmpty(gridItens.CurrentRow.Cells["pFCPUFDest"].Value.ToString()) ? 0 : Convert.ToDecimal(gridItens.CurrentRow.Cells["pFCPUFDest"].Value);
            var pICMSUFDest = string.IsNullOrEmpty(gridItens.CurrentRow.Cells["pICMSUFDest"].Value.ToString()) ? 0 : Convert.ToDecimal(gridItens.CurrentRow.Cells["pICMSUFDest"].Value);
            var pICMSInterPart = string.IsNullOrEmpty(gridItens.CurrentRow.Cells["pICMSInterPart"].Value.ToString()) ? 0 : Convert.ToDecimal(gridItens.CurrentRow.Cells["pICMSInterPart"].Value);
            var icms_venda = string.IsNullOrEmpty(gridItens.CurrentRow.Cells["icms_venda"].Value.ToString()) ? 0 : Convert.ToDecimal(gridItens.CurrentRow.Cells["icms_venda"].Value);
            var pICMSInter = string.IsNullOrEmpty(gridItens.CurrentRow.Cells["pICMSInter"].Value.ToString()) ? 0 : Convert.ToDecimal(gridItens.CurrentRow.Cells["pICMSInter"].Value);

            // Passes e.RowIndex as the row to write, while the inputs above come from CurrentRow;
            // during cell validation these are normally the same row.
            CalculaCampos(vBCUFDest, pFCPUFDest, pICMSUFDest, pICMSInterPart, icms_venda, e.RowIndex, pICMSInter);
            gridItens.EndEdit();
            // Rebuilt after CalculaCampos rather than left to it, because CalculaCampos skips all
            // writes in manual mode; this way the text still reflects hand-entered vICMSUFRemet,
            // vICMSUFDest and vFCPUFDest values.
            gridItens.CurrentRow.Cells["infAdProd"].Value = "EC 87/2015: VLR.DIFAL UF ORIGEM: " + Convert.ToDecimal(gridItens.CurrentRow.Cells["vICMSUFRemet"].Value).ToString("n2") +
                                                            " VLR.DIFAL UF DEST: " + Convert.ToDecimal(gridItens.CurrentRow.Cells["vICMSUFDest"].Value).ToString("n2") +
                                                            " VLR.FCP UF DEST: " + Convert.ToDecimal(gridItens.CurrentRow.Cells["vFCPUFDest"].Value).ToString("n2");
            gridItens.EndEdit();
            lblInfAdPro.Text = gridItens.CurrentRow.Cells["infAdProd"].Value.ToString();
        }

        /// <summary>
        /// Shared key handler for several header text boxes. It acts only on Return or Tab and
        /// picks the target column from the sender's control Name, so a renamed control falls
        /// through to the default branch and does nothing.
        /// </summary>
        private void txtPerComPob_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                var txt = (TextBox) sender;

                switch (txt.Name)
                {
                    case "txtPerComPob": // FCP
                        // For example, typing 2 in the FCP box sets pFCPUFDest to 2 on every row
                        // and recomputes each row's amounts.
                        CalculaValor("pFCPUFDest", "vFCPUFDest", txt);
                        break;
                    case "txtICMSInter": //ICMS interestadual
                        CalculaValor("pICMSInter", "vICMSUFDest", txt);
                        break;
                    case "txtProvIcms": //ICMS interno
                        CalculaValor("pICMSInterPart", "vICMSUFRemet", txt);
                        break;
                    case "txtAliqInterna": //ICMS Interno
                        // The empty second argument is never read by CalculaValor, so only the
                        // internal-rate column is overwritten before recalculation.
                        CalculaValor("pICMSUFDest", "", txt);
                        break;
                    case "txtICMSDeson":
                        txtICMSDeson.Text = !string.IsNullOrEmpty(txtICMSDeson.Text) ? txtICMSDeson.Text : "0";

                        for(var i=0; i < dtICMSUFDest.Rows.Count; i++)
                        {
                            // Desonerated amount is the row total times the percentage, rounded to
                            // two decimals with Math.Round's default to-even midpoint rule; for
                            // example, a total of 250 at 10 gives 25.00.
                            dtICMSUFDest.Rows[i]["vICMSDeson"] = Math.Round(Convert.ToDouble(dtICMSUFDest.Rows[i]["total"]) * (Convert.ToDouble(txtICMSDeson.Text) / 100), 2);
                        }
                        gridItens.EndEdit();
                        break;
                    default:
                        break;
                }
                gridItens.EndEdit();
            }
        }

        /// <summary>
        /// Applies the text box value to column campo_perc on every row of dtICMSUFDest, then
        /// recalculates each row through CalculaCampos. When txt is empty, no column is changed,
        /// and the call only recomputes all rows from their stored values, which is how
        /// txtvBCFCP_Validating uses it.
        /// </summary>
        public void CalculaValor(string campo_perc, string campo_valor, TextBox txt)
        {
            var vBCUFDest = new decimal();
            var vFCPUFDest = new decimal();
            var pICMSUFDest = new decimal();
            var pICMSInterPart = new decimal();
            var icms_venda_ = new decimal();
            var pICMSInter = new decimal();

            for (var r = 0; r < dtICMSUFDest.Rows.Count; r++)
            {
                // Normalises a blank base to "0" before the conversion below, which would
                // otherwise fail on an empty value.
                dtICMSUFDest.Rows[r]["vBCUFDest"] = string.IsNullOrEmpty(dtICMSUFDest.Rows[r]["vBCUFDest"].ToString()) ? "0" : dtICMSUFDest.Rows[r]["vBCUFDest"].ToString();
                if (txt.Text != "")
                {
                    txt.Text = string.IsNullOrEmpty(txt.Text) ? "0,00" : txt.Text;
                    // The same percentage is written to every row, so one header value overrides
                    // any per-item value already held in that column.
                    dtICMSUFDest.Rows[r][campo_perc] = Convert.ToDecimal(txt.Text);
                }

                // The other five columns are converted without a blank check, so they must already
                // hold numeric values for every row.
                vBCUFDest = Convert.ToDecimal(dtICMSUFDest.Rows[r]["vBCUFDest"]);
                vFCPUFDest = Convert.ToDecimal(dtICMSUFDest.Rows[r]["pFCPUFDest"]);
                pICMSUFDest = Convert.ToDecimal(dtICMSUFDest.Rows[r]["pICMSUFDest"]);
                pICMSInterPart = Convert.ToDecimal(dtICMSUFDest.Rows[r]["pICMSInterPart"]);
                icms_venda_ = Convert.ToDecimal(dtICMSUFDest.Rows[r]["icms_venda"]);
                pICMSInter = Convert.ToDecimal(dtICMSUFDest.Rows[r]["pICMSInter"]);

                // Uses r as the grid row index, which relies on gridItens listing the rows in the
                // same order as dtICMSUFDest.
                CalculaCampos(vBCUFDest, vFCPUFDest, pICMSUFDest, pICMSInterPart, icms_venda_, r, pICMSInter);
            }
        }

        private void gridItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Derives the three DIFAL amounts for grid row indice from the base, the FCP rate, the
        /// internal and interstate rates, the destination share percentage and the ICMS already
        /// charged on the sale. It writes them together with the info text and does nothing when
        /// manual calculation is checked.
        /// </summary>
        public void CalculaCampos(decimal vBCUFDest_, decimal pFCPUFDest_, decimal pICMSUFDest_, decimal pICMSInterPart_, decimal icms_venda_, int indice, decimal pICMSInter)
        {
            if (!ckCalcMan.Checked)
            {
                var vICMSUFDest = new decimal();
                var vICMSUFRemet = new decimal();
                var vFCPUFDest = new decimal();
                // FCP = base × FCP rate; for example, 1000 × 2% = 20.
                vFCPUFDest = vBCUFDest_ * (pFCPUFDest_ / 100);
                // Destination share = base × (internal − interstate rate) × share%; for example,
                // 1000 × (18 − 12)% × 60% = 36, or 60 when the share is 100%.
                vICMSUFDest = vBCUFDest_ * ((pICMSUFDest_ - pICMSInter) / 100) * (pICMSInterPart_ / 100);
                // Origin share = base × internal rate − ICMS on the sale − destination share; for
                // example, 180 − 120 − 36 = 24. With a 100% share this gives 180 − 120 − 60 = 0,
                // and the result can go negative if the sale ICMS is larger.
                vICMSUFRemet = (vBCUFDest_ * (pICMSUFDest_ / 100)) - icms_venda_ - vICMSUFDest;

                gridItens.Rows[indice].Cells["vBCUFDest"].Value = vBCUFDest_;
                gridItens.Rows[indice].Cells["vICMSUFDest"].Value = vICMSUFDest;
                gridItens.Rows[indice].Cells["vICMSUFRemet"].Value = vICMSUFRemet;
                gridItens.Rows[indice].Cells["vFCPUFDest"].Value = vFCPUFDest;

                // Reads the amounts back from the cells it has just set, so the "n2" text shows
                // them rounded to two decimals in the current culture.
                gridItens.Rows[indice].Cells["infAdProd"].Value = "EC 87/2015: VLR.DIFAL UF ORIGEM: " + Convert.ToDecimal(gridItens.Rows[indice].Cells["vICMSUFRemet"].Value).ToString("n2") +
                                                            " VLR.DIFAL UF DEST: " + Convert.ToDecimal(gridItens.Rows[indice].Cells["vICMSUFDest"].Value).ToString("n2") +
                                                            " VLR.FCP UF DEST: " + Convert.ToDecimal(gridItens.Rows[indice].Cells["vFCPUFDest"].Value).ToString("n2");
                lblInfAdPro.Text = gridItens.Rows[indice].Cells["infAdProd"].Value.ToString();
                // Refreshes the text boxes from the grid after the recalculated values are in
                // place.
                PassaValoresTextBox();
            }
        }

        /// <summary>
        /// Sets txtResult to base × percentual / 100, formatted with two decimals; blank inputs
        /// count as "0", so "1000" and "18" give 180 shown with two decimals in the current
        /// culture's format. Both strings are parsed in the current culture.
        /// </summary>
        public void CalculaTotalText(string base_calc, string percentual, TextBox txtResult)
        {
            if (string.IsNullOrEmpty(base_calc))
                base_calc = "0";

            if (string.IsNullOrEmpty(percentual))
                percentual = "0";

            txtResult.Text = (Convert.ToDouble(base_calc) * (Convert.ToDouble(percentual) / 100)).ToString("N2");
        }

        private void txtvBCFCP_Validating(object sender, CancelEventArgs e)
        {
            // A new, empty TextBox makes CalculaValor change no percentage column and just
            // recompute every row from the stored values.
            CalculaValor("pICMSUFDest", "", new TextBox());
        }

        private void txtvBCFCP_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a help text in lblInfo for the focused field, chosen by control Name; a name with
        /// no matching case leaves the previous text in place.
        /// </summary>
        private void txtvBCUFDest_Enter(object sender, EventArgs e)
        {
            switch (((TextBox) sender).Name)
            {
                case "txtvBCUFDest":
                    lblInfo.Text = "Valor da Base de Cálculo do ICMS na UF de destino.";
                    break;
                case "txtvBCFCPUFDest":
                    lblInfo.Text = "Valor da Base de Cálculo do FCP na UF de destino.";
                    break;
                case "txtpFCPUFDest":
                    lblInfo.Text = "Percentual adicinal inserido na alíquota interna da UF de destino, relativo ao Fundo de Combate à Pobreza (FCP) naquela UF. Nota: Percentual máximo de 2%, conforme a legislação.";
                    break;
                case "txtpICMSUFDest":
                    lblInfo.Text = "Alíquota adotada nas operações internas na UF de destino para o produto / mercadoria. A alíquota do Fundo de Combate à Pobreza, se existente para o produto / mercadoria, deve ser informada no campo próprio (pFCPUFDest) não devendo ser somada a essa alíquota interna.";
                    break;
                case "txtpICMSInter":
                    lblInfo.Text = "Alíquota interestadual das UF envolvidas: - 4% alíquota interestadual para produtos importados; - 7% para os Estados de origem do Sul e Sudeste (exceto ES), destinado para os Estados do Norte, Nordeste, Centro-Oeste e Espírito Santo; - 12% para os demais casos.";
                    break;
                case "txtpICMSInterPart":
                    lblInfo.Text = "Percentual de ICMS Interestadual para a UF de destino: - 40% em 2016; - 60% em 2017; - 80% em 2018; - 100% a partir de 2019.";
                    break;
                case "txtvFCPUFDest":
                    lblInfo.Text = "Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino.";
                    break;
                case "txtvICMSUFDest":
                    lblInfo.Text = "Valor do ICMS Interestadual para a UF de destino (sem o valor do ICMS relativo ao FCP).";
                    break;
                case "txtvICMSUFRemet":
                    lblInfo.Text = "Valor do ICMS Interestadual para a UF do remetente. \nNota: A partir de 2019, este valor será zero.";
                    break;
                case "txtvBCFCPICMS":
                    lblInfo.Text = "Informar o valor da Base de Cálculo do FCP.";
                    break;
                case "txtvFCPICMSPerc":
                    lblInfo.Text = "Percentual do Fundo de Combate à Pobreza.";
                    break;
                case "txtvFCPICMS_Valor":
                    lblInfo.Text = "Valor do Fundo de Combate à Pobreza.";
                    break;
                case "txtFCPBCICMS_ST":
                    lblInfo.Text = "Valor da Base de Cálculo do FCP retido por Substituição Tributária.";
                    break;
                case "txtFCPPerICMS_ST":
                    lblInfo.Text = "Percentual do FCP retido por Substituição Tributária.\nNota: Percentual máximo de 2%, conforme a legislação.";
                    break;
                case "txtFCPValorICMS_ST":
                    lblInfo.Text = "Valor do FCP retido por Substituição Tributária.";
                    break;
                case "txtFCPBCRetido":
                    lblInfo.Text = "Valor da Base de Cálculo do FCP retido anteriormente por ST.";
                    break;
                case "txtFCPPerRetido":
                    lblInfo.Text = "Percentual do FCP retido anteriormente por Substituição Tributária.";
                    break;
                case "txtFCPValorRet":
                    lblInfo.Text = "Valor do FCP retido por Substituição Tributária.";
                    break;
                case "txtpSt":
                    lblInfo.Text = "Deve ser informada a alíquota do cálculo do ICMS-ST, já incluso o FCP caso incida sobre a mercadoria. \nExemplo: alíquota da mercadoria na venda ao consumidor final = 18% e 2% de FCP. \nA alíquota a ser informada no campo pST deve ser 20%.";
                    break;
                case "txtpRedBCEfet":
                    lblInfo.Text = "Percentual de redução, caso estivesse submetida ao regime comum de tributação, para obtenção da base de cálculo efetiva(vBCEfet). Obs.: opcional a critério da UF.";
                    break;
                case "txtvBCEfet":
                    lblInfo.Text = "Valor da base de cálculo que seria atribuída à operação própria do contribuinte substituído, caso estivesse.";
                    break;
                case "txtpICMSEfet":
                    lblInfo.Text = "Alíquota do ICMS na operação a consumidor final, casoestivesse submetida ao regime comum de tributação. Obs.: opcional a critério da UF.";
                    break;
                case "txtvICMSEfet":
                    lblInfo.Text = "Obtido pelo produto do valor do campo pICMSEfet pelo valor do campo vBCEfet, caso estivesse submetida ao regime comum de tributação. Obs.: opcional a critério da UF.";
                    break;
                case "txtValICMSSub":
                    lblInfo.Text = "Valor do ICMS próprio do Substituto";
                    break;
                case "txtvICMSSTDeson":
                    lblInfo.Text = "Valor do ICMS- ST desonerado";
                    break;
                case "cbmotDesICMSST":
                    lblInfo.Text = "Motivo da desoneração do ICMS- ST";
                    break;
                case "txtpFCPDif":
                    lblInfo.Text = "Percentual do diferimento do ICMS relativo ao Fundo de Combate à Pobreza (FCP)";
                    break;
                case "txtvFCPDif":
                    lblInfo.Text = "Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) diferido";
                    break;
                case "txtvFCPEfet":
                    lblInfo.Text = "Valor efetivo do ICMS relativo ao Fundo de Combate à Pobreza (FCP)";
                    break;
                
            }
        }

        /// <summary>
        /// Copies the trimmed text of the field being left into its matching column of the current
        /// grid row and commits it. Afterwards it always runs the full recalculation, even for
        /// names with no case, which then only recompute.
        /// </summary>
        private void txtvBCUFDest_Validating(object sender, CancelEventArgs e)
        {
            switch (((TextBox) sender).Name)
            {
                case "txtvBCUFDest":
                    // The text is stored as a string; later reads convert it with
                    // Convert.ToDecimal, so it must be numeric in the current culture.
                    gridItens.CurrentRow.Cells["vBCUFDest"].Value = txtvBCUFDest.Text.Trim();
                    gridItens.EndEdit();     
                    break;
                case "txtvBCFCPUFDest":
                    gridItens.CurrentRow.Cells["vBCFCPUFDest"].Value = txtvBCFCPUFDest.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtpFCPUFDest":
                    gridItens.CurrentRow.Cells["pFCPUFDest"].Value = txtpFCPUFDest.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtpICMSUFDest":
                    gridItens.CurrentRow.Cells["pICMSUFDest"].Value = txtpICMSUFDest.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtpICMSInter":
                    gridItens.CurrentRow.Cells["pICMSInter"].Value = txtpICMSInter.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtpICMSInterPart":
                    gridItens.CurrentRow.Cells["pICMSInterPart"].Value = txtpICMSInterPart.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvFCPUFDest":
                    gridItens.CurrentRow.Cells["vFCPUFDest"].Value = txtvFCPUFDest.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvICMSUFDest":
                    gridItens.CurrentRow.Cells["vICMSUFDest"].Value = txtvICMSUFDest.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvICMSUFRemet":
                    gridItens.CurrentRow.Cells["vICMSUFRemet"].Value = txtvICMSUFRemet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvBCFCPICMS":
                    gridItens.CurrentRow.Cells["vBCFCP"].Value = txtvBCFCPICMS.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvFCPICMSPerc":
                    gridItens.CurrentRow.Cells["pFCP"].Value = txtvFCPICMSPerc.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvFCPICMS_Valor":
                    gridItens.CurrentRow.Cells["vFCP"].Value = txtvFCPICMS_Valor.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtFCPBCICMS_ST":
                    gridItens.CurrentRow.Cells["vBCFCPST"].Value = txtFCPBCICMS_ST.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtFCPPerICMS_ST":
                    gridItens.CurrentRow.Cells["pFCPST"].Value = txtFCPPerICMS_ST.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtFCPValorICMS_ST":
                    gridItens.CurrentRow.Cells["vFCPST"].Value = txtFCPValorICMS_ST.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtFCPBCRetido":
                    gridItens.CurrentRow.Cells["vBCFCPSTRet"].Value = txtFCPBCRetido.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtFCPPerRetido":
                    gridItens.CurrentRow.Cells["pFCPSTRet"].Value = txtFCPPerRetido.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtFCPValorRet":
                    gridItens.CurrentRow.Cells["vFCPSTRet"].Value = txtFCPValorRet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtICMSVenda":
                    gridItens.CurrentRow.Cells["icms_venda"].Value = txtICMSVenda.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtpSt":
                    gridItens.CurrentRow.Cells["pst"].Value = txtpSt.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtBCSTRetido":
                    gridItens.CurrentRow.Cells["vBCSTRet"].Value = txtBCSTRetido.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvICMSSTRet":
                    gridItens.CurrentRow.Cells["vICMSSTRet"].Value = txtvICMSSTRet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtValICMSSub":
                    gridItens.CurrentRow.Cells["vICMSSubstituto"].Value = txtValICMSSub.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtpRedBCEfet":
                    gridItens.CurrentRow.Cells["pRedBCEfet"].Value = txtpRedBCEfet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvBCEfet":
                    gridItens.CurrentRow.Cells["vBCEfet"].Value = txtvBCEfet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtpICMSEfet":
                    gridItens.CurrentRow.Cells["pICMSEfet"].Value = txtpICMSEfet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvICMSEfet":
                    gridItens.CurrentRow.Cells["vICMSEfet"].Value = txtvICMSEfet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvICMSSTDeson":
                    gridItens.CurrentRow.Cells["vICMSSTDeson"].Value = txtvICMSSTDeson.Text.Trim();
                    gridItens.EndEdit();
                    break;
                // The motive combo box has no grid write here; its value is stored by its own
                // SelectedIndexChanged and Validating handlers.
                case "cbmotDesICMSST":
                    break;
                case "txtpFCPDif":
                    gridItens.CurrentRow.Cells["pFCPDif"].Value = txtpFCPDif.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvFCPDif":
                    gridItens.CurrentRow.Cells["vFCPDif"].Value = txtvFCPDif.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtvFCPEfet":
                    gridItens.CurrentRow.Cells["vFCPEfet"].Value = txtvFCPEfet.Text.Trim();
                    gridItens.EndEdit();
                    break;
                case "txtValorICMSDesonerado":
                    gridItens.CurrentRow.Cells["vICMSDeson"].Value = txtValorICMSDesonerado.Text.Trim();
                    gridItens.EndEdit();
                    break;
            }

            // Reruns the whole-table recalculation, so a changed base or rate updates the derived
            // amounts of every row.
            txtvBCFCP_Validating(sender, new CancelEventArgs());
        }
        
        /// <summary>
        /// Writes the ST desoneration motive into the current row as soon as a selection is made;
        /// the Validating handler below writes it again on leave, which also covers text typed
        /// without choosing from the list.
        /// </summary>
        private void cbmotDesICMSST_SelectedIndexChanged(object sender, EventArgs e)
        {
            gridItens.CurrentRow.Cells["motDesICMSST"].Value = cbmotDesICMSST.Text.Trim();
            gridItens.EndEdit();
        }

        private void cbmotDesICMSST_Validating(object sender, CancelEventArgs e)
        {
            gridItens.CurrentRow.Cells["motDesICMSST"].Value = cbmotDesICMSST.Text.Trim();
            gridItens.EndEdit();
        }

        /// <summary>
        /// Same pair of handlers for the ICMS desoneration motive, storing it in motDesICMS when
        /// the selection changes and again on validation.
        /// </summary>
        private void cbMotivoICMSDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            gridItens.CurrentRow.Cells["motDesICMS"].Value = cbMotivoICMSDes.Text.Trim();
            gridItens.EndEdit();
        }

        private void cbMotivoICMSDes_Validating(object sender, CancelEventArgs e)
        {
            gridItens.CurrentRow.Cells["motDesICMS"].Value = cbMotivoICMSDes.Text.Trim();
            gridItens.EndEdit();
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose (disposing
        /// true), then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
