/*
 * Drives the form's grids and a few related controls. Double-clicking a row of the error grid
 * takes the user to the tab and control that produced that error. Typing is limited in chosen grid
 * columns to digits and sometimes a comma. Cell validation commits pending grid edits and can fill
 * NF-e rows from the nota table. gridEditControlShowing attaches grid_KeyPress to each text
 * editor, and grid_KeyPress branches on the owning grid's name. Several handlers end with
 * ChamandoValidacao_Validating, so the form's validation runs again after each change.
 */
using Mestre;
using Meus_Controles;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
namespace nota
{ 
    public partial class Md_01_00 : Form_pai2
    {
        /// <summary>
        /// Reads the current error row and navigates to where it points; any exception in the whole
        /// sequence is absorbed by the empty catch, so a bad row does nothing.
        /// </summary>
        private void gridErros_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // These cells hold object references (a Control and TabPages), not text, and are
                // cast back below; DBNull marks a reference that is absent.
                object controle = gridErros.CurrentRow.Cells["controle"].Value;
                object tabSelected = gridErros.CurrentRow.Cells["tabSelected"].Value;
                object tabSelected2 = gridErros.CurrentRow.Cells["tabSelected2"].Value;
                // With no first-level tab recorded the row only carries text, so the else branch
                // shows its description in a message box instead.
                if (tabSelected != DBNull.Value)
                {
                    tabMae.SelectedTab = (TabPage)tabSelected;
                    if (controle != DBNull.Value)
                    {
                        ((Control)controle).Focus();
                        if (tabSelected2 != DBNull.Value)
                        {
                            // The sub-tab is matched by name in two separate chains, one for
                            // tabControl5 and one for tabDocumentos; a given name can switch at
                            // most one of them.
                            if (((TabPage)tabSelected2).Name == "tabValePedagio") tabControl5.SelectedTab = tabValePedagio;
                            else if (((TabPage)tabSelected2).Name == "tabReboque") tabControl5.SelectedTab = tabReboque;
                            else if (((TabPage)tabSelected2).Name == "tabCondutores") tabControl5.SelectedTab = tabCondutores;
                            if (((TabPage)tabSelected2).Name == "tabCTe") tabDocumentos.SelectedTab = tabCTe;
                            else if (((TabPage)tabSelected2).Name == "tabNF") tabDocumentos.SelectedTab = tabNF;
                            else if (((TabPage)tabSelected2).Name == "tabLacres") tabDocumentos.SelectedTab = tabLacres;
                        }

                        // For the emitter panel, a Ge_04_00 form is created by reflection as an
                        // MDI child of Ge_00_00.mestre, given the value RetornaNumeros returns for
                        // the emitter CNPJ label, and has its txtCgcCic_Validating handler called
                        // directly as if the field had been left.
                        if (((Control)controle).Name == "pnEmitente")
                        {
                            Assembly assembly = Assembly.GetExecutingAssembly();
                            padrao.Ge_04_00 ge_04_00 = (padrao.Ge_04_00)assembly.CreateInstance("padrao.Ge_04_00");
                            ge_04_00.MdiParent = Ge_00_00.mestre;
                            ge_04_00.Show();

                            ge_04_00.txtCgcCic.Text = padrao.utilitarios.RetornaNumeros(lblCNPJEmitente.Text.Trim());
                            ge_04_00.txtCgcCic_Validating(new object(), new CancelEventArgs());
                        }

                        // This is a reference comparison between the stored TabPage object and
                        // tabXML.
                        if (tabSelected == tabXML)
                        {
                            tabMae.SelectedTab = tabXML;
                            // Sends Ctrl+F twice through SendKeys to whatever window has focus.
                            SendKeys.Send("^(f)"); SendKeys.Send("^(f)");

                            string erro = gridErros.CurrentRow.Cells["descricaoDataGridViewTextBoxColumn"].Value.ToString();
                            if (erro.Contains("O valor do elemento"))
                            {
                                // Takes the text between the first two single quotes and prefixes
                                // "<", e.g. "O elemento 'infDoc' ..." gives "<infDoc". With fewer
                                // than two quotes the Substring length goes negative and throws,
                                // which the outer catch absorbs.
                                int ab = erro.IndexOf("'");
                                int ad = erro.IndexOf("'", ab + 1);
                                string de = "<" + erro.Substring(ab + 1, ad - ab - 1);

                                Clipboard.Clear();
                                Clipboard.SetText(de);
                                // Each character is wrapped in braces so SendKeys types characters
                                // such as +, ^, % or parentheses literally instead of reading them
                                // as key codes.
                                foreach (char c in de)
                                    SendKeys.Send("{" + c + "}");
                                Clipboard.Clear();
                            }
                            else if (erro.Contains("O elemento"))
                            {
                                // Same extraction and typing as the branch above, for messages
                                // starting with "O elemento".
                                int ab = erro.IndexOf("'");
                                int ad = erro.IndexOf("'", ab + 1);
                                string de = "<" + erro.Substring(ab + 1, ad - ab - 1);

                                Clipboard.Clear();
                                Clipboard.SetText(de);
                                foreach (char c in de)
                                    SendKeys.Send("{" + c + "}");
                                Clipboard.Clear();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(gridErros.CurrentRow.Cells["descricaoDataGridViewTextBoxColumn"].Value.ToString(), "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends binding and format exceptions raised by a grid to InserirErro, passing only the
        /// exception message and null for the other four arguments.
        /// </summary>
        private void gridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            InserirErro(e.Exception.Message, null, null, null, null);
        }
        /// <summary>
        /// Unchecked means a separate owner: the owner lookup opens and its fields become editable.
        /// Checked clears drProprietarioVeicPrincipal and disables those fields.
        /// </summary>
        private void ckProp_Click(object sender, EventArgs e)
        {
            if (!ckProp.Checked)
            {
                btnLocalizaProprietario_Click(new object(), new EventArgs());
                cbTpPropVeicPrinc.Enabled = true;
                txtRNTCOutroProp.Enabled = true;
                btnLocalizaProprietario.Enabled = true;
            }
            else
            {
                drProprietarioVeicPrincipal = null;
                cbTpPropVeicPrinc.Enabled = false;
                txtRNTCOutroProp.Enabled = false;
                btnLocalizaProprietario.Enabled = false;
            }

            // When an owner is selected, the tooltip adds its cgc_cic and nome on a second line.
            if (drProprietarioVeicPrincipal != null)
                toolTip1.SetToolTip(btnLocalizaProprietario, "Localiza o proprietário quando este é diferente da Empresa\n" +
                                                         drProprietarioVeicPrincipal["cgc_cic"]?.ToString() + "-" +
                                                         drProprietarioVeicPrincipal["nome"]?.ToString());
            else
                toolTip1.SetToolTip(btnLocalizaProprietario, "Localiza o proprietário quando este é diferente da Empresa");
            ChamandoValidacao_Validating(new object(), new CancelEventArgs());
        }
        /// <summary>
        /// The sender is a grid's text editing control, and its owning grid's Name picks the column
        /// rules. Setting e.Handled drops the keystroke.
        /// </summary>
        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.Name)
            {
                case "gridCondutores":
                    try
                    {
                        string[] campos = { "colCPFCond" };
                        if (campos.Contains(gridCondutores.Columns[gridCondutores.CurrentCell.ColumnIndex].Name))
                        {
                            // Only digits and char 8 (backspace) are let through. The single &
                            // evaluates both sides, which gives the same result as && here.
                            // char.IsNumber also accepts non-ASCII numeric characters.
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch { }
                    break;
                case "gridConhecimentos":
                    try
                    {
                        // Key, number and series columns take digits only; vCargaConh also takes a
                        // comma as its decimal separator.
                        string[] campos = { "chCTe", "nCT", "serieConhec","subser",};
                        string[] campos2 = { "vCargaConh" };
                        if (campos.Contains(gridConhecimentos.Columns[gridConhecimentos.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8) e.Handled = true;
                        }
                        else if (campos2.Contains(gridConhecimentos.Columns[gridConhecimentos.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != ',') e.Handled = true;
                        }
                    }
                    catch { }
                    break;
                case "gridNFe":
                    try
                    {
                        // As in gridConhecimentos: identifier columns take digits, and vNF also
                        // takes a comma.
                        string[] campos = { "nNota","chAcessoNFe","segCodBarNfe", "CNPJNFe", "serieNFe", "Pin" };
                        string[] campos2 = { "vNF" };
                        if (campos.Contains(gridNFe.Columns[gridNFe.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8) e.Handled = true;
                        }
                        else if (campos2.Contains(gridNFe.Columns[gridNFe.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != ',') e.Handled = true;
                        }

                    }
                    catch { }
                    break;

                case "gridReboques":
                    try
                    {
                        // Every listed column here accepts a comma, including the CNPJ and RNTRC
                        // columns.
                        string[] campos2 = { "tara", "capKGReb", "capM3reb", "colCNPJReb", "colRNTRCReb" };
                        if (campos2.Contains(gridReboques.Columns[gridReboques.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != ',') e.Handled = true;
                        }
                    }
                    catch { }
                    break;
                case "gridPedagios":
                    try
                    {
                        // Supplier and payer CNPJ and the purchase number take digits only.
                        string[] campos = { "CNPJForn", "CNPJPg", "nCompra"};
                        if (campos.Contains(gridPedagios.Columns[gridPedagios.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8) e.Handled = true;
                        }
                    }
                    catch { }
                    break;

            }
        }
        /// <summary>
        /// The KeyPress subscription is added each time a text editor is shown.
        /// </summary>
        private void gridEditControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress +=
                new KeyPressEventHandler(grid_KeyPress);
            }
        }
        /// <summary>
        /// Commits pending edits in these six grids first, so the values read below and by the
        /// validation are the committed ones.
        /// </summary>
        private void grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            gridCondutores.EndEdit();
            gridConhecimentos.EndEdit();
            gridNFe.EndEdit();
            gridPedagios.EndEdit();
            gridLacres.EndEdit();
            gridContratante.EndEdit();
            switch (((DataGridView)sender).Name)
            {
                case "gridNFe":
                    // Column index 1 is matched by position, not by name. After a numeric nNota,
                    // the first matching nota row fills the access key, vNF and peso cells; with
                    // no match the cells stay unchanged.
                    if (e.ColumnIndex == 1)
                    {
                        gridNFe.EndEdit();
                        long numeroNota;
                        // TryParse ensures that only a parsed long is concatenated into the query
                        // text.
                        if (!string.IsNullOrEmpty(gridNFe.CurrentRow.Cells["nNota"].Value?.ToString())
                            && long.TryParse(gridNFe.CurrentRow.Cells["nNota"].Value.ToString(), out numeroNota))
                        {
                            var dt = ConsultaSQL.RetornaDataSet("SELECT nfe_chave_acesso, total, peso_bruto FROM nota WHERE empresa_id = "+ Empresa.ToString() + " and USO = 6 and modelo_nota = 9 AND nota = "+ numeroNota.ToString()).Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                gridNFe.CurrentRow.Cells["dataGridViewTextBoxColumn4"].Value = dt.Rows[0]["nfe_chave_acesso"].ToString();
                                gridNFe.CurrentRow.Cells["vNF"].Value = dt.Rows[0]["total"].ToString();
                                gridNFe.CurrentRow.Cells["peso"].Value = dt.Rows[0]["peso_bruto"].ToString();
                            }
                        }
                    }
                    break;
                default:
                    break;
            }


            // Runs the form's validation again after each cell validation, whatever grid raised
            // it.
            ChamandoValidacao_Validating(new object(), new CancelEventArgs());
        }
        public void btnGerarMDFe_Click(object sender, EventArgs e)
        {
           
        }
        private void btnLocCondutor_Click(object sender, EventArgs e)
        {
            // Opens the Ge_63_00 search modally with TipoFiltro 3. A result is accepted only when
            // cgc_cic has 11 characters: "12345678901" is accepted, while a 14-character value
            // gets the warning and leaves the label unchanged.
            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.TipoFiltro = 3;
            ge_63_00.label_Controles.Text = "PESQUISA CONDUTORES";
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
                if (ge_63_00.drRetorno["cgc_cic"].ToString().Length == 11)
                    lblCondutorPadrao.Text = ge_63_00.drRetorno["cgc_cic"].ToString() + " - " + ge_63_00.drRetorno["nome"].ToString();
                else
                    MessageBox.Show("Não é possível selecionar este condutor pois não possui um CFP válido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void cbCidadeDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the chosen city name in dtCidade2, doubling single quotes for the filter
            // expression, so "Pau D'Arco" becomes 'Pau D''Arco'. With no match,
            // codigo_municipio_carregamento2 keeps its previous value.
            if (dtCidade2.Rows.Count > 0)
                {
                    DataRow[] rows = dtCidade2.Select("nome_cidade = '" + cbCidadeDesc.Text.Replace("'", "''") + "'");
                    if (rows.Length != 0)
                        codigo_municipio_carregamento2 = rows[0]["codigo_municipio"].ToString();
                }
        }
    }
}
