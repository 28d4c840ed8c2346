/*
 * Fills one tab of this multi-tab form when the form is shown and handles the editing on each tab.
 * Nt_02_10_Shown looks at the tab that is selected and loads data from drProduto, ObjetoEnviado or
 * the shared configuration tables on Nt_03_00.nt_03_00 into the controls. The somatória handlers
 * add and remove CFOP, NCM and UF entries in the local tables dtSomaCFOP, dtSomaNCM and dtSomaUF.
 * The formula handlers build an expression from tree tokens and test it live with
 * DataTable.Compute, using the tokens collected in campos_formula. A search dialog held in
 * re_05_00 sends a picked value back through gridbusca_DoubleClick, and the clone handlers build
 * the destination list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace nota
{
    public partial class Nt_02_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Runs when the form is shown. Only the branch for the tab selected at that moment runs.
        /// The transport-vehicle block after the if/else chain runs whatever tab is selected.
        /// </summary>
        private void Nt_02_10_Shown(object sender, EventArgs e)
        {
            if (tabGeral.SelectedTab == tabVeiculos)
            {
                // Each column is copied with ToString, so a DBNull value shows as an empty text
                // box and no exception is raised.
                txtChassi.Text = drProduto["chassi_veiculo"].ToString();
                txtCodCor.Text = drProduto["cor_veiculo"].ToString();
                txtDescCorDenatram.Text = drProduto["descricao_cor"].ToString();
                txtPotenciaMotor.Text = drProduto["potencia_motor"].ToString();
                txtCilindradas.Text = drProduto["cilindradas"].ToString();
                txtPesoLiquido.Text = drProduto["peso_liquido"].ToString();
                txtPesoBruto.Text = drProduto["peso_bruto"].ToString();

                txtSerial.Text = drProduto["serial"].ToString();
                txtNumeroMotor.Text = drProduto["numero_motor"].ToString();
                txtCMT.Text = drProduto["cap_max_tracao"].ToString();
                txtDistanciaEixos.Text = drProduto["distancia_eixos"].ToString();
                txtTipoPintura.Text = drProduto["tipo_pintura"].ToString();
                txtAnoModelo.Text = drProduto["ano_modelo"].ToString();
                txtAnoFabricacao.Text = drProduto["ano_fabricacao"].ToString();
                txtCapacidadeMaxima.Text = drProduto["capacidade_maxima"].ToString();
                txtMarcaModelo.Text = drProduto["condicao_marca"].ToString();

                // Each switch turns a stored code into a fixed position in its combo box, so the
                // designer item order must match these indexes. A code that is not listed leaves
                // SelectedIndex as it was. For example, tipo_operacao "0" selects index 3, which
                // comes after "1" to "3".
                switch (drProduto["tipo_operacao"].ToString())
                {
                    case "1":
                        cbTipoOperacao.SelectedIndex = 0;
                        break;
                    case "2":
                        cbTipoOperacao.SelectedIndex = 1;
                        break;
                    case "3":
                        cbTipoOperacao.SelectedIndex = 2;
                        break;
                    case "0":
                        cbTipoOperacao.SelectedIndex = 3;
                        break;
                }

                // Codes are compared as exact two-character strings. A stored "1" does not match
                // "01" and leaves the combo unchanged.
                switch (drProduto["tipo_combustivel"].ToString())
                {
                    case "01":
                        cbTipoCombustivel.SelectedIndex = 0;
                        break;
                    case "02":
                        cbTipoCombustivel.SelectedIndex = 1;
                        break;
                    case "03":
                        cbTipoCombustivel.SelectedIndex = 2;
                        break;
                    case "16":
                        cbTipoCombustivel.SelectedIndex = 3;
                        break;
                    case "17":
                        cbTipoCombustivel.SelectedIndex = 4;
                        break;
                    case "18":
                        cbTipoCombustivel.SelectedIndex = 5;
                        break;
                }

                // The case order follows the combo's item order, not the numeric order of the
                // codes. For example, "14" selects index 1 and "02" selects index 4.
                switch (drProduto["tipo_veiculo"].ToString())
                {
                    case "06":
                        cbTipoVeiculo.SelectedIndex = 0;
                        break;
                    case "14":
                        cbTipoVeiculo.SelectedIndex = 1;
                        break;
                    case "13":
                        cbTipoVeiculo.SelectedIndex = 2;
                        break;
                    case "24":
                        cbTipoVeiculo.SelectedIndex = 3;
                        break;
                    case "02":
                        cbTipoVeiculo.SelectedIndex = 4;
                        break;
                    case "22":
                        cbTipoVeiculo.SelectedIndex = 5;
                        break;
                    case "07":
                        cbTipoVeiculo.SelectedIndex = 6;
                        break;
                    case "23":
                        cbTipoVeiculo.SelectedIndex = 7;
                        break;
                    case "04":
                        cbTipoVeiculo.SelectedIndex = 8;
                        break;
                    case "03":
                        cbTipoVeiculo.SelectedIndex = 9;
                        break;
                    case "08":
                        cbTipoVeiculo.SelectedIndex = 10;
                        break;
                    case "10":
                        cbTipoVeiculo.SelectedIndex = 11;
                        break;
                    case "05":
                        cbTipoVeiculo.SelectedIndex = 12;
                        break;
                    case "17":
                        cbTipoVeiculo.SelectedIndex = 13;
                        break;
                }

                // Species codes "1" to "6" map to indexes 0 to 5, each one less than the code.
                switch (drProduto["especie_veiculo"].ToString())
                {
                    case "1":
                        cbEspecie.SelectedIndex = 0;
                        break;
                    case "2":
                        cbEspecie.SelectedIndex = 1;
                        break;
                    case "3":
                        cbEspecie.SelectedIndex = 2;
                        break;
                    case "4":
                        cbEspecie.SelectedIndex = 3;
                        break;
                    case "5":
                        cbEspecie.SelectedIndex = 4;
                        break;
                    case "6":
                        cbEspecie.SelectedIndex = 5;
                        break;
                }

                // The comparison is case-sensitive, so a lowercase "r" or "n" selects nothing.
                switch (drProduto["condicao_vin"].ToString())
                {
                    case "R":
                        cbCondicaoVIN.SelectedIndex = 0;
                        break;
                    case "N":
                        cbCondicaoVIN.SelectedIndex = 1;
                        break;
                }

                // Color codes "01" to "16" select the index equal to the code minus one, so "10"
                // selects index 9. txtCodCor above is filled from a separate column, cor_veiculo.
                switch (drProduto["codigo_cor"].ToString())
                {
                    case "01":
                        cbCorDenatran.SelectedIndex = 0;
                        break;
                    case "02":
                        cbCorDenatran.SelectedIndex = 1;
                        break;
                    case "03":
                        cbCorDenatran.SelectedIndex = 2;
                        break;
                    case "04":
                        cbCorDenatran.SelectedIndex = 3;
                        break;
                    case "05":
                        cbCorDenatran.SelectedIndex = 4;
                        break;
                    case "06":
                        cbCorDenatran.SelectedIndex = 5;
                        break;
                    case "07":
                        cbCorDenatran.SelectedIndex = 6;
                        break;
                    case "08":
                        cbCorDenatran.SelectedIndex = 7;
                        break;
                    case "09":
                        cbCorDenatran.SelectedIndex = 8;
                        break;
                    case "10":
                        cbCorDenatran.SelectedIndex = 9;
                        break;
                    case "11":
                        cbCorDenatran.SelectedIndex = 10;
                        break;
                    case "12":
                        cbCorDenatran.SelectedIndex = 11;
                        break;
                    case "13":
                        cbCorDenatran.SelectedIndex = 12;
                        break;
                    case "14":
                        cbCorDenatran.SelectedIndex = 13;
                        break;
                    case "15":
                        cbCorDenatran.SelectedIndex = 14;
                        break;
                    case "16":
                        cbCorDenatran.SelectedIndex = 15;
                        break;
                }

                // Condition codes "1" to "3" map to indexes 0 to 2.
                switch (drProduto["condicao_veiculo"].ToString())
                {
                    case "1":
                        cbCondicaoVeiculo.SelectedIndex = 0;
                        break;
                    case "2":
                        cbCondicaoVeiculo.SelectedIndex = 1;
                        break;
                    case "3":
                        cbCondicaoVeiculo.SelectedIndex = 2;
                        break;
                }
                // Codes "0" to "4" map to the same index number. "9" jumps to index 5, the last
                // position.
                switch (drProduto["restricao"].ToString())
                {
                    case "0":
                        cbRestricao.SelectedIndex = 0;
                        break;
                    case "1":
                        cbRestricao.SelectedIndex = 1;
                        break;
                    case "2":
                        cbRestricao.SelectedIndex = 2;
                        break;
                    case "3":
                        cbRestricao.SelectedIndex = 3;
                        break;
                    case "4":
                        cbRestricao.SelectedIndex = 4;
                        break;
                    case "9":
                        cbRestricao.SelectedIndex = 5;
                        break;
                }
            }

            else if (tabGeral.SelectedTab == tabAdicionaisImp)
            {
                // Limits the bound additional rows to those whose item column equals the text of
                // ObjetoEnviado. The value is placed in the filter expression without quotes.
                bsAdicionais.Filter = "item = " + ObjetoEnviado?.ToString();
            }
            else if (tabGeral.SelectedTab == tabSomatoria)
            {
                // When an item is passed in, the existing somatória for it is loaded from the
                // shared configuration dataset. Otherwise the tab opens with empty lists for a new
                // entry.
                if (ObjetoEnviado != null)
                {
                    DataRow[] dr = Nt_03_00.nt_03_00.dsConfig.dtSomatoria.Select("item = " + ObjetoEnviado?.ToString());
                    if (dr.Length > 0)
                    {
                        // The cfops, ncm and estado columns each hold a comma-separated list. Each
                        // piece that is not blank becomes one row in the matching local table. For
                        // example, "5102,,6102" yields two rows. A piece is tested after trimming
                        // but stored as it is, so " 6102" keeps its leading space.
                        string[] Cfops = dr[0]["cfops"].ToString().Split(',');
                        txtNomeSomatoria.Text = dr[0]["nome"].ToString();
                        cbRegimeTribSoma.Text = dr[0]["regime"].ToString();
                        foreach (string s in Cfops)
                        {
                            if (!string.IsNullOrEmpty(s.Trim()))
                            {
                                DataRow nova = dtSomaCFOP.NewRow();
                                nova["cfop"] = s;
                                dtSomaCFOP.Rows.Add(nova);
                            }
                        }

                        string[] Ncm = dr[0]["ncm"].ToString().Split(',');
                        foreach (string s in Ncm)
                        {
                            if (!string.IsNullOrEmpty(s.Trim()))
                            {
                                DataRow nova = dtSomaNCM.NewRow();
                                nova["ncm"] = s;
                                dtSomaNCM.Rows.Add(nova);
                            }
                        }

                        string[] Ufs = dr[0]["estado"].ToString().Split(',');
                        foreach (string s in Ufs)
                        {
                            if (!string.IsNullOrEmpty(s.Trim()))
                            {
                                DataRow nova = dtSomaUF.NewRow();
                                nova["uf"] = s;
                                dtSomaUF.Rows.Add(nova);
                            }
                        }
                    }
                }
                // If a name is already filled (editing), focus goes to the CFOP entry box;
                // otherwise it goes to the name box.
                if (!string.IsNullOrEmpty(txtNomeSomatoria.Text.Trim()))
                    txtCFOPs.Focus();
                else
                    txtNomeSomatoria.Focus();

            }
            else if (tabGeral.SelectedTab == tabFormulas)
            {
                // Builds the first tree category from fixed note-value tokens. Each token is also
                // added to both condition combos so a condition can compare those values.
                var nCalculos = new TreeNode("Valores da nota");
                nCalculos.Nodes.Add(new TreeNode("#TOTAL_PRODUTOS"));
                nCalculos.Nodes.Add(new TreeNode("#TOTAL_SERVICO"));
                nCalculos.Nodes.Add(new TreeNode("#TOTAL_NOTA"));
                nCalculos.Nodes.Add(new TreeNode("#VALOR_IPI"));
                nCalculos.Nodes.Add(new TreeNode("#BASE_ICMS_V"));
                nCalculos.Nodes.Add(new TreeNode("#VALOR_ICMS_V"));
                nCalculos.Nodes.Add(new TreeNode("#BASE_ICMS_ST"));
                nCalculos.Nodes.Add(new TreeNode("#VALOR_ICMS_ST"));
                nCalculos.Nodes.Add(new TreeNode("#VALOR_ISS"));
                nCalculos.Nodes.Add(new TreeNode("#VALOR_PIS"));
                nCalculos.Nodes.Add(new TreeNode("#VALOR_COFINS"));
                tvFormulas.Nodes.Add(nCalculos);
                foreach (TreeNode tn in nCalculos.Nodes)
                {
                    cbCampoCondicao.Items.Add(tn.Text);
                    cbCampo2Condicao.Items.Add(tn.Text);
                }
                // Every saved somatória name becomes a "#name" token under a second category node.
                // It is also appended to campos_formula, which txtFormula_TextChanged replaces
                // with 1 to test the expression.
                if (Nt_03_00.nt_03_00.dsConfig.dtSomatoria.Rows.Count > 0)
                {
                    var Calculos = new TreeNode("Somatórias");
                    for (int n = 0; n < Nt_03_00.nt_03_00.dsConfig.dtSomatoria.Rows.Count; n++)
                    {
                        Calculos.Nodes.Add(new TreeNode("#" + Nt_03_00.nt_03_00.dsConfig.dtSomatoria.Rows[n]["nome"].ToString() + ""));
                        campos_formula.Add("#" + Nt_03_00.nt_03_00.dsConfig.dtSomatoria.Rows[n]["nome"].ToString());
                    }
                    tvFormulas.Nodes.Add(Calculos);
                    foreach (TreeNode tn in Calculos.Nodes)
                    {
                        cbCampoCondicao.Items.Add(tn.Text);
                        cbCampo2Condicao.Items.Add(tn.Text);
                    }
                }
                if (ObjetoEnviado != null)
                {
                    // Loads the saved formula's name and expression for the item passed in.
                    DataRow[] dr = Nt_03_00.nt_03_00.dsConfig.dtFormula.Select("item = " + ObjetoEnviado?.ToString());
                    if (dr.Length > 0)
                    {
                        txtNomeFormula.Text = dr[0]["nome"].ToString();
                        txtFormula.Text = dr[0]["descricao"].ToString();

                        // The condition is stored as three '$'-separated parts: left field,
                        // operator and right side. For example, "#TOTAL_NOTA$>$1000" sets the left
                        // combo to #TOTAL_NOTA and the operator to ">". Because "1000" has no '#',
                        // it is treated as a literal: the check box is set and the value box is
                        // shown in place of the second combo. A right side such as "#VALOR_IPI"
                        // goes into the second combo.
                        string[] Condicao = dr[0]["condicao"].ToString().Split('$');
                        if (Condicao.Length > 1)
                        {
                            cbCampoCondicao.Text = Condicao[0];
                            cbCondicao.Text = Condicao[1];
                            if (Condicao[2].Contains("#"))
                                cbCampo2Condicao.Text = Condicao[2];
                            else
                            {
                                ckValCondicao.Checked = true;
                                cbCampo2Condicao.Visible = false;
                                txtValorCondicao.Visible = true;
                                txtValorCondicao.Text = Condicao[2];
                            }
                        }
                        

                    }
                }
                if (!string.IsNullOrEmpty(txtNomeSomatoria.Text.Trim()))
                    txtCFOPs.Focus();
                else
                    txtNomeSomatoria.Focus();

                // Defaults the operator to the first item when nothing was loaded into it.
                if (cbCondicao.SelectedIndex < 0)
                    cbCondicao.SelectedIndex = 0;

            }
            else if (tabGeral.SelectedTab == tabDados)
            {
                // On the data tab, ObjetoEnviado is a grid row and the pattern is read from the
                // cell named by campo_enviado_dado. Marker characters pick the match mode, checked
                // in this order: '=' exact, '[' starts with, ']' ends with, '#' contains. Every
                // marker, including '!', is removed before display. For example, "[ABC" checks
                // starts-with and shows "ABC". A value holding both '=' and '#' is treated as
                // exact.
                string dado = ((DataGridViewRow)ObjetoEnviado).Cells[campo_enviado_dado].Value.ToString();
                string dadoLimpo = dado.Replace("[", "").Replace("]", "").Replace("=", "").Replace("#", "").Replace("!", "");
                if (dado.Contains("="))
                    rbExatamente.Checked = true;
                else if (dado.Contains("["))
                    rbComecaCom.Checked = true;
                else if (dado.Contains("]"))
                    tbTerminaCom.Checked = true;
                else if (dado.Contains("#"))
                    rbContem.Checked = true;

                txtDado.Text = dadoLimpo;
                txtDado.Focus();
            }
            else if (tabGeral.SelectedTab == tabClonar)
            {
                // Sets clone defaults. The first origin NCM is chosen only when the list has
                // items.
                cbOperadorDestino.SelectedIndex = 0;
                if (cbNCMOrigem.Items.Count > 0)
                    cbNCMOrigem.SelectedIndex = 0;
            }
            else if (tabGeral.SelectedTab == tabContas)
            {
                // The accounts tab loads its data through CarregarContas.
                CarregarContas();
            }

            // Fills the transport vehicle from the first row of dtVeiculoTransp. When that table
            // is empty, the UF defaults to the emitter UF label on the Nt_02_00 form. Any
            // exception while reading it is ignored, so the form still opens with the UF blank.
            if (dtVeiculoTransp.Rows.Count > 0)
            {
                txtPlacaVeiculo.Text = dtVeiculoTransp.Rows[0]["placa"].ToString();
                cbUFVeicTransp.Text = dtVeiculoTransp.Rows[0]["uf"].ToString();
                txtRNTCVeiculo.Text = dtVeiculoTransp.Rows[0]["rntc"].ToString();
            }
            else
            {
                try { cbUFVeicTransp.Text = Nt_02_00.nt_02_00.lblUFEmitente.Text; }
                catch { }
            }
            
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paints a diagonal white-to-light-blue gradient over the whole page. The sender is cast
        /// to TabPage, so one handler can serve several tab pages. Any drawing exception is
        /// swallowed.
        /// </summary>
        private void tabPage_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Rectangle rec = new Rectangle(0, 0, ((TabPage)sender).Width, ((TabPage)sender).Height);
                System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rec, Color.White, Color.LightSkyBlue, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(brush, rec);
            }
            catch { }
        }

        /// <summary>
        /// Returns true only when the whole string is three letters followed by four digits.
        /// "ABC1234" matches; "ABC1D23" and "ABC12345" do not.
        /// </summary>
        public bool EPlacaValida(string value)
        {
            Regex re = new Regex(@"^[a-zA-Z]{3}\d{4}$");
            if (re.IsMatch(value))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless the trimmed text has exactly four characters. The code must exist in
        /// dtCfo and not already be in dtSomaCFOP. The box is cleared after an add or a duplicate
        /// warning, but kept after an invalid code so it can be corrected.
        /// </summary>
        private void btnAddCFOP_Click(object sender, EventArgs e)
        {
            if (txtCFOPs.Text.Trim().Length == 4)
            {
                DataRow[] drCFOP = Nt_03_00.nt_03_00.dtCfo.Select("codigo = '" + txtCFOPs.Text.Trim() + "'");
                if (drCFOP.Length > 0)
                {
                    DataRow[] drJaIncluida = dtSomaCFOP.Select("cfop = '" + txtCFOPs.Text.Trim() + "'");
                    if (drJaIncluida.Length == 0)
                    {
                        DataRow nova = dtSomaCFOP.NewRow();
                        nova["cfop"] = txtCFOPs.Text.Trim();
                        dtSomaCFOP.Rows.Add(nova);
                        
                    }
                    else
                        MessageBox.Show("CFOP já inserida!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCFOPs.Clear();
                }
                else
                {
                    MessageBox.Show("CFOP inválida!", "Atenção!",MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                txtCFOPs.Focus();
            }
        }

        /// <summary>
        /// One handler serves the three somatória grids and uses the grid Name to choose the
        /// binding source. A click in column 0 of a data row deletes that source's Current row.
        /// Header clicks have RowIndex -1 and are ignored. A deleted row that was added in this
        /// session is removed outright, while a loaded row is marked Deleted.
        /// </summary>
        private void gridSomaCFOPs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
            {
                switch (((DataGridView)sender).Name)
                {
                    case "gridSomaCFOPs":
                        ((DataRowView)bsSomaCFOPs.Current).Delete();
                        break;
                    case "gridSomaNCM":
                        ((DataRowView)bsSomaNCM.Current).Delete();
                        break;
                    case "gridSomaUF":
                        ((DataRowView)bsSomaUF.Current).Delete();
                        break;
                }
            }
        }

        private void lstfValores_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the formula text and both condition fields, and sets the operator back to "=".
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            txtFormula.Clear();
            cbCampoCondicao.SelectedIndex = -1;
            cbCampo2Condicao.SelectedIndex = -1;
            cbCondicao.Text = "=";
        }

        /// <summary>
        /// Wraps the selected text in parentheses. "(" goes in at the selection start, and ")" goes
        /// in at start plus length plus one, because the first insert moved the text right by one.
        /// For example, "A+B" fully selected (start 0, length 3) becomes "(A+B)". Each Text
        /// assignment raises TextChanged, so the expression is re-tested.
        /// </summary>
        private void btnParenteses_Click(object sender, EventArgs e)
        {
            int pos = txtFormula.SelectionStart;
            int length = txtFormula.SelectionLength;
            txtFormula.Text = txtFormula.Text.Insert(pos, "(");
            txtFormula.Text = txtFormula.Text.Insert((pos + length) + 1, ")");
        }

        /// <summary>
        /// Tests the formula live. Every token in campos_formula is replaced by "1" and the result
        /// is evaluated with DataTable.Compute. For example, with "#X" in the list, "#X * 2 + 3"
        /// becomes "1 * 2 + 3" and shows "1 * 2 + 3 = 5" with two decimals in the current culture's
        /// format. The label is overwritten during the loop; only the final text matters. Any parse
        /// or evaluation error shows the invalid-calculation message.
        /// </summary>
        private void txtFormula_TextChanged(object sender, EventArgs e)
        {
            string nova = txtFormula.Text;
            for (int i = 0; i < campos_formula.Count; i++)
            {
                lblCalculo.Text = nova.Replace(campos_formula[i], "1");
                nova = lblCalculo.Text;
            }
            try
            {
                object val = new System.Data.DataTable().Compute(nova, null);
                lblCalculo.Text = nova + " = " + Convert.ToDecimal(val).ToString("n2");
            }
            catch
            {
                lblCalculo.Visible = true;
                lblCalculo.Text = "Cálculo inválido!";
            }
        }
        /// <summary>
        /// Accepts an NCM of 2 or 8 characters after trimming; only the length is checked, not
        /// whether the characters are digits. A duplicate shows a warning. A successful add clears
        /// the box and returns focus to it.
        /// </summary>
        private void btnAddNCM_Click(object sender, EventArgs e)
        {
            if (txtSomaNCM.Text.Trim().Length == 2 || txtSomaNCM.Text.Trim().Length == 8)
            {
                DataRow[] drNCM = dtSomaNCM.Select("ncm = '" + txtSomaNCM.Text + "'");
                if (drNCM.Length == 0)
                {
                    DataRow nova = dtSomaNCM.NewRow();
                    nova["ncm"] = txtSomaNCM.Text.Trim();
                    dtSomaNCM.Rows.Add(nova);
                    txtSomaNCM.Clear();
                    txtSomaNCM.Focus();

                }
                else
                    MessageBox.Show("NCM já inserido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("NCM inválido! Deve ter 2 ou 8 dígitos!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Adds the UF chosen in the combo unless dtSomaUF already has it. The combo keeps its
        /// text, and focus returns to it for the next choice.
        /// </summary>
        private void btnAddUF_Click(object sender, EventArgs e)
        {
            DataRow[] drUF = dtSomaUF.Select("uf = '" + cbUFSoma.Text + "'");
            if (drUF.Length == 0)
            {
                DataRow nova = dtSomaUF.NewRow();
                nova["uf"] = cbUFSoma.Text;
                dtSomaUF.Rows.Add(nova);
                cbUFSoma.Focus();
            }
            else
                MessageBox.Show("Estado já incluído!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Enter runs the same add as the button. The sender and arguments passed are placeholders
        /// the handler does not read.
        /// </summary>
        private void txtCFOPs_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddCFOP_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Enter runs the same NCM add as the button.
        /// </summary>
        private void txtSomaNCM_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddNCM_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Double-clicking a token appends it to the formula. The two category nodes are skipped by
        /// comparing their text. The first token is appended as it is. Later tokens are preceded by
        /// the first character of the operator combo, with a space on each side. For example, with
        /// "#TOTAL_NOTA" present and an operator starting with '-', the result is "#TOTAL_NOTA -
        /// #VALOR_IPI".
        /// </summary>
        private void tvFormulas_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            List<string> nCategorias = new List<string>() { "Valores da nota", "Somatórias" };
            if (!nCategorias.Contains(e.Node.Text.Trim()))
            {
                if (string.IsNullOrEmpty(txtFormula.Text.Trim()))
                {
                    txtFormula.AppendText(e.Node.Text);
                }
                else
                {
                    txtFormula.AppendText(" " + cbFoperador.Text.Substring(0,1) + " " + e.Node.Text);
                }
            }
            
        }

        /// <summary>
        /// Creates a new search dialog on each click, passing this form's Name, and shows it
        /// modally. Its grid double-click is routed to gridbusca_DoubleClick, so a pick can fill a
        /// field here before the dialog closes.
        /// </summary>
        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            re_05_00 = new padrao.Re_05_00(Name);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
        }

        /// <summary>
        /// Copies the first cell of the current row into txtDado on the data tab or txtNCMDestino
        /// on the clone tab. It then closes the dialog, which ends ShowDialog. On any other tab
        /// nothing is copied and the dialog stays open.
        /// </summary>
        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.CurrentRow == null)
                return;
            if (tabGeral.SelectedTab == tabDados)
            {
                txtDado.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                re_05_00.Close();
            }
            else if (tabGeral.SelectedTab == tabClonar)
            {
                txtNCMDestino.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                re_05_00.Close();
            }
        }

        private void groupBoxCustom3_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the clone destination list. A value already in the list is rejected. A value
        /// equal to the origin once the markers = [ ] ! # are removed is also rejected; for
        /// example, origin "=8471" and destination "8471" count as the same. When the clone field
        /// is "UF", the value must exist in dtEstados. Blank input is ignored without a message.
        /// </summary>
        private void btnAddNCMDest_Click(object sender, EventArgs e)
        {
            if (lstDestino.Items.Contains(txtNCMDestino.Text.Trim()))
            {
                MessageBox.Show("Não e possível selecionar este item pois está adiconado a lista!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cbNCMOrigem.Text.Replace("=", "").Replace("[", "").Replace("]", "").Replace("!", "").Replace("#", "") == txtNCMDestino.Text.Replace("=", "").Replace("[", "").Replace("]", "").Replace("!", "").Replace("#", ""))
            {
                MessageBox.Show("Não e possível selecionar este item pois o de origem e o destino são iguais!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool ok = true;

            if (cbCampoClonar.Text == "UF")
            {
                DataRow[] drUF = Nt_03_00.nt_03_00.dtEstados.Select("uf = '" + txtNCMDestino.Text.Trim() + "'");
                if (drUF.Length == 0)
                {
                    ok = false;
                    MessageBox.Show("Esse estado não existe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            if (ok)
            {
                if (!string.IsNullOrEmpty(txtNCMDestino.Text.Trim()))
                {
                    lstDestino.Items.Add(txtNCMDestino.Text.Trim());
                    txtNCMDestino.Clear();
                    txtNCMDestino.Focus();

                }
            }
        }
        
        /// <summary>
        /// Enter adds the destination value, as the button does.
        /// </summary>
        private void txtNCMDestino_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddNCMDest_Click(new object(), new EventArgs());
            }
        }

    }
}
