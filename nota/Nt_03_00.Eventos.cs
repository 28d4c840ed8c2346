/*
 * Reacts to the choices made on a tax and invoice configuration form. Radio buttons and check
 * boxes recolor themselves and switch on or off the grids, buttons and text boxes tied to the
 * chosen calculation mode. The tax regime radio also rebuilds the code lists of two grid combo
 * columns. A CFOP typed in txtCFOP is checked against the rows of dtCfo, a certificate can be
 * picked and shown with its expiry date, Alt+S saves dsConfig as XML, and the CFOP cells of many
 * grids get autocomplete from colecao_cfop while they are edited.
 */
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace nota
{
    public partial class Nt_03_00 : Meus_Controles.Form_pai2
    {
        
        #region EVENTOS DE FORMS

        #region Radio buttons

        /// <summary>
        /// Colors the radio that raised the event, maroon when checked and royal blue when not. A
        /// radio losing its check also raises CheckedChanged, so both radios of a switch get
        /// recolored. The enable states are read from the group's radios rather than from sender,
        /// so the result is the same whichever radio fired.
        /// </summary>
        private void rbICMSNCalc_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            // The CFOP grid and its add button work only in the per-CFOP calculated mode, while
            // the per-CFOP ICMS grid and its add and clone buttons work only in the personalized
            // mode; when neither radio is checked, all five controls are disabled.
            this.btnAddCFOPICMS.Enabled = this.rbICMSCalcCFO.Checked;
            this.gridCFOPICMS.Enabled = this.rbICMSCalcCFO.Checked;
            this.gridICMSporCFO.Enabled = this.rbICMSPers.Checked;
            this.btnICMSporCFOP.Enabled = this.rbICMSPers.Checked;
            this.btnClonarIcms.Enabled = this.rbICMSPers.Checked;
        }
        private void rbISSQNNC_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            // The ISSQN percentage can be typed only while ISSQN is calculated.
            this.txtPercISSQN.Enabled = this.rbISSQNCalc.Checked;
        }
        /// <summary>
        /// Switches the form between the Simples regime and the other regime. It shows or hides the
        /// Simples panels and fills both CST combo columns with the codes of the chosen regime.
        /// </summary>
        private void rbSimples_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
            // The two Simples panels appear only when Mestre.Ge_00_00.mestre.Tipo is 1 and Simples
            // is checked; with any other Tipo they stay hidden, even under Simples.
            if(Mestre.Ge_00_00.mestre.Tipo == 1)
            {               
                pnPermSN.Visible = this.rbSimples.Checked;
                pnTopoSN.Visible = this.rbSimples.Checked;
            }
            else
            {               
                pnPermSN.Visible = false;
                pnTopoSN.Visible = false;
            }

            // The rows of dtCST and both item lists are emptied on every toggle, so no entry from
            // the previous regime survives into the rebuilt lists.
            this.dsConfig.dtCST.Rows.Clear();
            this.colCbCstICMS.Items.Clear();
            this.colCstIcmsMsg.Items.Clear();
            if (this.rbSimples.Checked)
            {
                // Each list starts with an empty item, so a cell can stay without a code; under
                // Simples the codes have three digits, from 101 to 900.
                this.colCbCstICMS.Items.Add("");
                this.colCbCstICMS.Items.Add("101");
                this.colCbCstICMS.Items.Add("102");
                this.colCbCstICMS.Items.Add("103");
                this.colCbCstICMS.Items.Add("201");
                this.colCbCstICMS.Items.Add("202");
                this.colCbCstICMS.Items.Add("203");
                this.colCbCstICMS.Items.Add("300");
                this.colCbCstICMS.Items.Add("400");
                this.colCbCstICMS.Items.Add("500");
                this.colCbCstICMS.Items.Add("900");

                this.colCstIcmsMsg.Items.Add("");
                this.colCstIcmsMsg.Items.Add("101");
                this.colCstIcmsMsg.Items.Add("102");
                this.colCstIcmsMsg.Items.Add("103");
                this.colCstIcmsMsg.Items.Add("201");
                this.colCstIcmsMsg.Items.Add("202");
                this.colCstIcmsMsg.Items.Add("203");
                this.colCstIcmsMsg.Items.Add("300");
                this.colCstIcmsMsg.Items.Add("400");
                this.colCstIcmsMsg.Items.Add("500");
                this.colCstIcmsMsg.Items.Add("900");

                // The origem_CstICMS column is hidden under Simples and shown again for the other
                // regime.
                this.origem_CstICMS.Visible = false;
            }
            else
            {
                this.origem_CstICMS.Visible = true;
                this.colCbCstICMS.Items.Clear();
                this.colCstIcmsMsg.Items.Clear();

                // The other regime gets two-digit codes from 00 to 90; both columns always receive
                // the same list, in the same order.
                this.colCbCstICMS.Items.Add("");
                this.colCbCstICMS.Items.Add("00");
                this.colCbCstICMS.Items.Add("10");
                this.colCbCstICMS.Items.Add("20");
                this.colCbCstICMS.Items.Add("30");
                this.colCbCstICMS.Items.Add("40");
                this.colCbCstICMS.Items.Add("41");
                this.colCbCstICMS.Items.Add("50");
                this.colCbCstICMS.Items.Add("51");
                this.colCbCstICMS.Items.Add("60");
                this.colCbCstICMS.Items.Add("70");
                this.colCbCstICMS.Items.Add("90");

                this.colCstIcmsMsg.Items.Add("");
                this.colCstIcmsMsg.Items.Add("00");
                this.colCstIcmsMsg.Items.Add("10");
                this.colCstIcmsMsg.Items.Add("20");
                this.colCstIcmsMsg.Items.Add("30");
                this.colCstIcmsMsg.Items.Add("40");
                this.colCstIcmsMsg.Items.Add("41");
                this.colCstIcmsMsg.Items.Add("50");
                this.colCstIcmsMsg.Items.Add("51");
                this.colCstIcmsMsg.Items.Add("60");
                this.colCstIcmsMsg.Items.Add("70");
                this.colCstIcmsMsg.Items.Add("90");
            }
        }
        /// <summary>
        /// The substitution add and clone buttons work only in personalized calculation.
        /// </summary>
        private void rbSubstNCalc_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            this.btnAddSubst.Enabled = this.rbSubstCalcPers.Checked;
            this.btnClonarSubst.Enabled = this.rbSubstCalcPers.Checked;
        }
        private void rbSimPerm_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            // The ICMS rate box and the CFOP panel work only while rbSimPerm is checked.
            this.txtAliquotaICMS.Enabled = this.rbSimPerm.Checked;
            this.pnCFOPPerm.Enabled = this.rbSimPerm.Checked;
        }
        #endregion
        #region txtCFOP
        /// <summary>
        /// Rejects a CFOP that has no row in dtCfo: the text is cleared, focus returns to the box
        /// and an error message is shown.
        /// </summary>
        private void txtCFOP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow[] d;
            // Single quotes are doubled so the typed text cannot break the DataTable.Select
            // filter; for example, 12'3 becomes codigo = '12''3'.
            d = dtCfo.Select("codigo = '" + (txtCFOP.Text ?? "").Replace("'", "''") + "'");

            // Validity is decided by VerificaTemCFO, which runs the same filtered search on dtCfo.
            if (!VerificaTemCFO(txtCFOP.Text))
            {
                txtCFOP.Clear();
                txtCFOP.Focus();
                MessageBox.Show("CFOP inválido!",
                    "Atenção!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns whether dtCfo holds at least one row whose codigo equals the given text exactly.
        /// A null argument is searched as empty text, and duplicate rows still give true.
        /// </summary>
        private bool VerificaTemCFO(String cfop)
        {
            DataRow[] d;
            d = dtCfo.Select("codigo = '" + (cfop ?? "").Replace("'", "''") + "'");

            if (d.Length == 0)
                return false;
            else
                return true;
        }

        #endregion
        /// <summary>
        /// txtPercICMSPF can be typed in only while this check box is checked; the check box is
        /// colored the same way as the radios.
        /// </summary>
        private void ckICMSPessoaFisica_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
            this.txtPercICMSPF.Enabled = this.ckICMSPessoaFisica.Checked;
        }
        /// <summary>
        /// Lets the user pick a certificate through nota_eletronica; if SelecionarCertificado
        /// returns false, nothing on the form changes.
        /// </summary>
        private void btnLocCert_Click(object sender, EventArgs e)
        {
            nota_eletronica n = new nota_eletronica();
            if (n.SelecionarCertificado())
            {
                // The box shows the distinguished name of the certificate subject.
                txtCertificado.Text = n.oCertificado.SubjectName.Name;
                // Answering Yes stores the subject string under the certificado_nfe application
                // setting; answering No only skips that step.
                if (MessageBox.Show("DESEJA DEFINIR ESSE CERTIFICADO COMO PADRÃO ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Mestre.Properties.Settings.Default["certificado_nfe"] = n.oCertificado.Subject.ToString();
                }
                // The expiry label is filled in either case. The subject string is passed to
                // retorna_data_validade_certificado, and the result is converted with
                // Convert.ToDateTime and shown as day/month/year, so a result that cannot be read
                // as a date raises an exception here.
                String validadeCert = n.oCertificado.Subject.ToString();
                lblValidadeCertificado.Text = Convert.ToDateTime(n.retorna_data_validade_certificado(validadeCert)).ToString("dd/MM/yyyy");
            }
        }
        
        #region radioButtons impostos

        /// <summary>
        /// The per-CFOP IPI grid and its add and clone buttons work only in personalized IPI
        /// calculation.
        /// </summary>
        private void rbNCalcIPI_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            this.btnAddCFOPIPI.Enabled = this.rbIPIPers.Checked;
            this.gridCFOPIPI.Enabled = this.rbIPIPers.Checked;
            this.btnClonarIPI.Enabled = this.rbIPIPers.Checked;
        }
        private void rbNCINSS_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            // The percentage box is enabled whenever the no-calculation radio is unchecked.
            // Enabling comes before focusing because a disabled control cannot take focus.
            this.txtPercINSS.Enabled = !this.rbNCINSS.Checked;
            // Focus moves to the box only when the calculating radio is the checked one.
            if (this.rbCalcINSS.Checked) this.txtPercINSS.Focus();
        }
        /// <summary>
        /// Follows the INSS pattern, applied to the CSLL percentage.
        /// </summary>
        private void rbNCCSLL_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            this.txtPercCSLL.Enabled = !this.rbNCCSLL.Checked;
            if (this.rbCalcCSLL.Checked) this.txtPercCSLL.Focus();
        }
        /// <summary>
        /// Follows the same pattern for IRRF.
        /// </summary>
        private void rbNCIRRF_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            this.txtIRRF.Enabled = !this.rbNCIRRF.Checked;
            if (this.rbCalcIRRF.Checked) this.txtIRRF.Focus();
        }
        /// <summary>
        /// Turns a value into text, giving "0,00" for null or for any value whose text is empty,
        /// such as DBNull.Value. Other values keep their own ToString form without reformatting, so
        /// 5 gives "5" and not "5,00".
        /// </summary>
        private string RetornaZero(object valor)
        {
            if (valor == null)
                return "0,00";
            else if (String.IsNullOrEmpty(valor.ToString()))
                return "0,00";
            else
                return valor.ToString();
        }
        #endregion
        /// <summary>
        /// Intercepts keys before the focused control sees them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = (keyData);

            switch (key)
            {
                // Alt+S writes the whole dsConfig, without its schema, to a file named after
                // mestre.nome_empresa in the application's startup folder, replacing any file of
                // that name.
                case Keys.S | Keys.Alt:
                    this.dsConfig.WriteXml(Path.Combine(Application.StartupPath, Mestre.Ge_00_00.mestre.nome_empresa + ".xml"));
                    
                    // Returning true marks the key as handled, so Alt+S does not reach the focused
                    // control or a menu mnemonic.
                    return true;
            }
            // Every other key gets the normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region eventos de Grid
        /// <summary>
        /// Runs whenever a cell of one of the listed grids enters edit mode. It hooks grid_KeyPress
        /// on text editing controls, then uses the grid name and current column name to turn on
        /// CFOP autocomplete for that grid's CFOP column.
        /// </summary>
        private void gridEditControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // e.Control contém o controle atual utilizado para editar a célula.
            // A célula atual é retornada pela propriedade CurrentCell.

            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // Add the event handler. 
                e.Control.KeyPress += new KeyPressEventHandler(grid_KeyPress);
            }

            TextBox textBox = null;
            // Grids are told apart by their Name and columns by their designer name. If either is
            // renamed in the designer, the matching case stops applying and no error is raised.
            switch (((DataGridView)sender).Name)
            {
                case "gridCFOPPerm":
                    // DataGridView reuses one editing TextBox for the text cells of a grid, so
                    // settings made for one column can carry over to the next cell edited. This
                    // grid's default branch switches autocomplete off and drops the source for
                    // every other column.
                    switch (this.gridCFOPPerm.Columns[this.gridCFOPPerm.CurrentCell.ColumnIndex].Name)
                    {
                        case "dataGridViewTextBoxColumn1":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                // Suggestions come from colecao_cfop and are both listed and
                                // appended inline as the user types.
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                        default:
                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = AutoCompleteMode.None;
                                textBox.AutoCompleteCustomSource = null;
                            }
                            break;
                    }
                    break;
                // In this grid, and in the later ones that have no default branch, other columns
                // leave the editing box settings as they were.
                case "gridCFOPSubst":
                    switch (this.gridCFOPSubst.Columns[this.gridCFOPSubst.CurrentCell.ColumnIndex].Name)
                    {
                        case "dataGridViewTextBoxColumn11":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                case "gridSubstTrib":
                    switch (this.gridSubstTrib.Columns[this.gridSubstTrib.CurrentCell.ColumnIndex].Name)
                    {
                        case "cFOPDataGridViewTextBoxColumn3":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                case "gridCFOPPermIpi":
                    switch (this.gridCFOPPermIpi.Columns[this.gridCFOPPermIpi.CurrentCell.ColumnIndex].Name)
                    {
                        case "dataGridViewTextBoxColumn7":

                            // A separate local is used in this case; it is handled the same way as
                            // the shared textBox.
                            TextBox textBoxCFOP = e.Control as TextBox;
                            if (textBoxCFOP != null)
                            {
                                textBoxCFOP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBoxCFOP.AutoCompleteCustomSource = this.colecao_cfop;
                                textBoxCFOP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                case "gridCFOPIPI":
                    switch (this.gridCFOPIPI.Columns[this.gridCFOPIPI.CurrentCell.ColumnIndex].Name)
                    {
                        case "cfopDataGridViewTextBoxColumn5":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                        // Here the other columns only set the mode to None, and the custom source
                        // stays attached but unused.
                        default:
                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = AutoCompleteMode.None;
                            }
                            break;
                    }
                    break;
                case "gridCFOPICMS":
                    switch (this.gridCFOPICMS.Columns[this.gridCFOPICMS.CurrentCell.ColumnIndex].Name)
                    {
                        case "cfopDataGridViewTextBoxColumn4":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                case "gridICMSporCFO":
                    switch (this.gridICMSporCFO.Columns[this.gridICMSporCFO.CurrentCell.ColumnIndex].Name)
                    {
                        case "cfoDataGridViewTextBoxColumn":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                        // Applies the same reset to the other columns of gridICMSporCFO, through a
                        // type check and a cast.
                        default:
                            if (e.Control is TextBox)
                            {
                                TextBox TxtBoxCFO = e.Control as TextBox;
                                TxtBoxCFO.AutoCompleteMode = AutoCompleteMode.None;
                            }
                            break;
                    }
                    break;
                case "gridMsgCFOP":
                    switch (this.gridMsgCFOP.Columns[this.gridMsgCFOP.CurrentCell.ColumnIndex].Name)
                    {
                        case "cFOPDataGridViewTextBoxColumn":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                case "gridCFOPFinanceiro":
                    switch (this.gridCFOPFinanceiro.Columns[this.gridCFOPFinanceiro.CurrentCell.ColumnIndex].Name)
                    {
                        case "cFOPDataGridViewTextBoxColumn1":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                case "gridCSTs":
                    switch (this.gridCSTs.Columns[this.gridCSTs.CurrentCell.ColumnIndex].Name)
                    {
                        case "cFOPDataGridViewTextBoxColumn2":

                            textBox = e.Control as TextBox;
                            if (textBox != null)
                            {
                                textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBox.AutoCompleteCustomSource = this.colecao_cfop;
                                textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                

                // gridOpcoes and gridCFOPsBloqueados follow the same rule for their own CFOP
                // columns.
                case "gridOpcoes":
                    switch (this.gridOpcoes.Columns[this.gridOpcoes.CurrentCell.ColumnIndex].Name)
                    {
                        case "cfopDataGridViewTextBoxColumn7":

                            TextBox textBoxCFOP = e.Control as TextBox;
                            if (textBoxCFOP != null)
                            {
                                textBoxCFOP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBoxCFOP.AutoCompleteCustomSource = this.colecao_cfop;
                                textBoxCFOP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
                case "gridCFOPsBloqueados":
                    switch (this.gridCFOPsBloqueados.Columns[this.gridCFOPsBloqueados.CurrentCell.ColumnIndex].Name)
                    {
                        case "cFOPDataGridViewTextBoxColumn6":

                            TextBox textBoxCFOP = e.Control as TextBox;
                            if (textBoxCFOP != null)
                            {
                                textBoxCFOP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                textBoxCFOP.AutoCompleteCustomSource = this.colecao_cfop;
                                textBoxCFOP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                            }
                            break;
                    }
                    break;
            }
        }
      
        #endregion
    #endregion

    }
}
