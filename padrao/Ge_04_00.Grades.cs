/*
 * Event handlers for the address, contact and bank-account grids of this registration form, plus
 * its side buttons. Editing a CEP cell fills the rest of the address from BuscaCEP. Opening a
 * country, state or city editor loads its autocomplete list from the database into dtPais,
 * dtEstado2 or dtCidade2, and CellValidating later checks the typed value against those same
 * tables, so validating a state or city relies on its editor having been shown first. Rows added
 * locally get a negative or unset record_id, and every delete handler tests for a positive id
 * before deleting from the database. Other buttons open lookup dialogs or external sites, generate
 * numbers for foreign entries and check e-mail formats.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public partial class Ge_04_00 : Meus_Controles.Form_pai2
    {
        private void gridEnderecos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Every cell change passes through here, but only the CEP column starts a lookup. The
        /// first row of the "retorno" table returned by BuscaCEP fills street, district, country,
        /// state and city on the current row. The street joins tipo_logradouro and logradouro,
        /// trimmed and upper-cased: "rua" and "das flores" give "RUA DAS FLORES", and when both are
        /// empty the outer Trim leaves "". Any exception in the lookup is swallowed, so a failed
        /// lookup leaves the cells as they were.
        /// </summary>
        private void gridEnderecos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (gridEnderecos.Rows.Count > 0)
            {
                if (gridEnderecos.Columns[e.ColumnIndex].Name == "colCEP")
                {
                    // The key-press filter keeps this column to digits, so a length of 8 means a
                    // complete CEP. The second condition lets any length through when the
                    // configured setting equals that exact value.
                    if (gridEnderecos.CurrentRow.Cells["colCEP"].Value.ToString().Length == 8 || Mestre.Properties.Settings.Default.SettingCnpj == "02153546000108")
                    {
                        try
                        {
                            DataSet ds = BuscaCEP(gridEnderecos.CurrentRow.Cells["colCEP"].Value.ToString());

                            if (ds.Tables["retorno"].Rows.Count > 0)
                            {
                                gridEnderecos.CurrentRow.Cells["colEndereco"].Value = (ds.Tables["retorno"].Rows[0]["tipo_logradouro"].ToString().Trim().ToUpper() + " " + ds.Tables["retorno"].Rows[0]["logradouro"].ToString().Trim().ToUpper()).Trim();
                                gridEnderecos.CurrentRow.Cells["colBairro"].Value = ds.Tables["retorno"].Rows[0]["bairro"].ToString().Trim().ToUpper();
                                gridEnderecos.CurrentRow.Cells["colPais"].Value = "BRASIL";
                                gridEnderecos.CurrentRow.Cells["colEstado"].Value = ds.Tables["retorno"].Rows[0]["uf"].ToString();
                                gridEnderecos.CurrentRow.Cells["colCidade"].Value = utilitarios.RemoverAcentos(ds.Tables["retorno"].Rows[0]["cidade"].ToString().Trim()).ToUpper();
                                // Commits the filled cells so the bound row receives them before
                                // focus moves.
                                gridEnderecos.EndEdit();
                            }
                        }
                        catch { }
                        
                        // The not-found message and the clearing of cbCidade depend on the form's
                        // txtEndereco box, not on the grid cell just filled.
                        if (String.IsNullOrEmpty(txtEndereco.Text))
                        {
                            cbCidade.Items.Clear();
                            MessageBox.Show("CEP não localizado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        gridEnderecos.EndEdit();
                        txtEndereco.Focus();

                        // The map button is enabled after any lookup with an accepted length,
                        // whether or not an address came back.
                        tbrMapa.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("Nº de dígitos do CEP inválido !!!\nFavor preencher com 8 dígitos !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }


                // This switch reads the current cell's column, not e.ColumnIndex. A new country
                // blanks state and city, and a new state blanks city, so a child value never
                // outlives the parent list it was chosen from.
                switch (gridEnderecos.Columns[gridEnderecos.CurrentCell.ColumnIndex].Name)
                {
                    case "colPais":
                        gridEnderecos.CurrentRow.Cells["colEstado"].Value = "";
                        gridEnderecos.CurrentRow.Cells["colCidade"].Value = "";
                        break;

                    case "colEstado":
                        gridEnderecos.CurrentRow.Cells["colCidade"].Value = "";
                        break;

                }

            }


        }

        /// <summary>
        /// Commits a country edit as soon as the cell turns dirty, so CellValueChanged clears state
        /// and city without waiting for the user to leave the cell.
        /// </summary>
        private void gridEnderecos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridEnderecos.Columns[gridEnderecos.CurrentCell.ColumnIndex].Name == "colPais")
            {
                gridEnderecos.EndEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void gridEnderecos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// For the remove column, after confirmation a saved row (positive id) is deleted from
        /// diversos_enderecos and logged when gera_log is set. An unsaved row with a negative id
        /// only leaves the bound table. Either way the row is then marked Deleted through the
        /// binding source.
        /// </summary>
        private void gridEnderecos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridEnderecos.Rows.Count > 0)
            {
                if (gridEnderecos.Columns[e.ColumnIndex].Name == "colRemoverEndereco")
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Deseja excluir definitivamente este item de endereço?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // A negative id was given by tbrNovoEndereco_Click and has no database
                        // row.
                        if (Convert.ToInt32(gridEnderecos.CurrentRow.Cells["ColIDEndereco"].Value) > 0)
                        {
                            Consulta_SQL.RetornaUpdate("DELETE FROM diversos_enderecos WHERE record_id = " + Convert.ToInt32(gridEnderecos.CurrentRow.Cells["ColIDEndereco"].Value).ToString());
                            if (gera_log) log_.Inserir("DELETE", "diversos_enderecos", Convert.ToInt32(gridEnderecos.CurrentRow.Cells["ColIDEndereco"].Value), "", Name, txtCgcCic.Text, "");
                        }

                        ((DataRowView)bsListaEndereco.Current).Delete();

                        // Renumbers "item" 1, 2, 3… over the rows still alive. Rows.Count still
                        // includes Deleted rows, and writing to those throws, so they are skipped.
                        // For example, items 1, 2, 3 with the second deleted become 1 and 2.
                        int x = 1;
                        for (int _i = 0; _i < dtEnderecosLista.Rows.Count; _i++)
                        {
                            if (dtEnderecosLista.Rows[_i].RowState == DataRowState.Deleted) { }
                            else
                            {
                                dtEnderecosLista.Rows[_i]["item"] = x;
                                x += 1;
                            }
                        }
                    }
                }
                else if (gridEnderecos.Columns[gridEnderecos.CurrentCell.ColumnIndex].Name == "colCidade")
                {
                    // Clicking a city cell with no state only shows a warning. When a state is
                    // present nothing happens here, because the city list is built in
                    // EditingControlShowing.
                    if (!String.IsNullOrEmpty(gridEnderecos.CurrentRow.Cells["colEstado"].Value.ToString()))
                    {                                
                    }
                    else
                        MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Runs each time a grid editor opens. It rebuilds the autocomplete source for the column
        /// being edited. All three collections are cleared, and the one for this column is then
        /// replaced by a new instance filled from the database.
        /// </summary>
        private void gridEnderecos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // Sends keystrokes from text-box editors to gridEnderecos_KeyPress, which keeps
                // the CEP column to digits.
                e.Control.KeyPress += new KeyPressEventHandler(gridEnderecos_KeyPress);
            }

            autoCidades.Clear();
            autoPaises.Clear();
            autoEstados.Clear();

            switch (gridEnderecos.Columns[gridEnderecos.CurrentCell.ColumnIndex].Name)
            {
                case "colPais":
                    autoPaises = new AutoCompleteStringCollection();
                    // Country suggestions come from the "nome" column of dtPais, the same table
                    // CellValidating checks countries against.
                    string[] paises = Array.ConvertAll(dtPais.Select(), row => (string)row["nome"]);
                    autoPaises.AddRange(paises);
                    if (e.Control is TextBox texto1)
                    {
                        texto1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        texto1.AutoCompleteCustomSource = autoPaises;
                        texto1.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    }
                    break;

                case "colEstado":
                    // The row's country name is matched inside a DataTable filter expression to
                    // find its record_id. If no country matches, no state list is built and
                    // dtEstado2 keeps its old contents.
                    DataRow[] dr = dtPais.Select("nome = '" + gridEnderecos.CurrentRow.Cells["colPais"].Value + "'");

                    if (dr.Length > 0)
                    {
                        dtEstado2.Rows.Clear();
                        // dtEstado2 is emptied first so Merge does not pile states from different
                        // countries together. This table is also what CellValidating checks a
                        // typed UF against.
                        dtEstado2.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM estados WHERE pais_id = " + Convert.ToInt32(dr[0]["record_id"]).ToString() + "  ORDER BY uf").Tables[0], true, MissingSchemaAction.Add);

                        autoEstados = new AutoCompleteStringCollection();
                        string[] estados = Array.ConvertAll(dtEstado2.Select(), row => (string)row["uf"]);
                        autoEstados.AddRange(estados);
                        if (e.Control is TextBox texto3)
                        {
                            texto3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                            texto3.AutoCompleteCustomSource = autoEstados;
                            texto3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        }
                    }
                    break;

                case "colCidade":
                    dtCidade2.Rows.Clear();
                    // Cities are fetched by joining cidades to estados on the row's UF, with
                    // single quotes doubled for the SQL literal. The result replaces dtCidade2,
                    // which CellValidating later searches.
                    dtCidade2.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM cidades c, estados e WHERE e.uf = '" + gridEnderecos.CurrentRow.Cells["colEstado"].Value.ToString().Replace("'", "''") + "' AND c.estado_id = e.record_id ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);

                    autoCidades = new AutoCompleteStringCollection();
                    string[] cidades = Array.ConvertAll(dtCidade2.Select(), row => (string)row["nome_cidade"]);
                    autoCidades.AddRange(cidades);
                    if (e.Control is TextBox texto2)
                    {
                        texto2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        texto2.AutoCompleteCustomSource = autoCidades;
                        texto2.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    }
                    break;
                default:
                    autoCidades.Clear();
                    autoPaises.Clear();
                    autoEstados.Clear();
                    break;
            }
        }

        /// <summary>
        /// EndEdit runs first so the cell's Value holds the typed text before it is compared. An
        /// unknown value sets e.Cancel, which keeps the user in the cell, and writes a default in
        /// its place. An empty state or city passes untouched.
        /// </summary>
        private void gridEnderecos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            gridEnderecos.EndEdit();

            switch (gridEnderecos.Columns[gridEnderecos.CurrentCell.ColumnIndex].Name)
            {
                case "colPais":
                    // A country missing from dtPais is replaced by "BRASIL" and the edit is held
                    // open.
                    DataRow[] dr = dtPais.Select("nome = '" + gridEnderecos.CurrentRow.Cells["colPais"].Value + "'");

                    if (dr.Length == 0)
                    {
                        e.Cancel = true;
                        gridEnderecos.CurrentRow.Cells["colPais"].Value = "BRASIL";
                    }
                    break;

                case "colEstado":

                    if (!String.IsNullOrEmpty(gridEnderecos.CurrentRow.Cells["colEstado"].Value.ToString()))
                    {
                        try
                        {
                            // The UF is checked only against the states loaded for the row's
                            // country. An unknown UF becomes "SP" under BRASIL, or blank
                            // otherwise. Exceptions from the filter are swallowed and the value
                            // kept.
                            DataRow[] dr1 = dtEstado2.Select("uf = '" + gridEnderecos.CurrentRow.Cells["colEstado"].Value + "'");

                            if (dr1.Length == 0)
                            {
                                e.Cancel = true;

                                if (gridEnderecos.CurrentRow.Cells["colPais"].Value.ToString() == "BRASIL")
                                    gridEnderecos.CurrentRow.Cells["colEstado"].Value = "SP";
                                else
                                    gridEnderecos.CurrentRow.Cells["colEstado"].Value = "";
                            }
                        }
                        catch { }
                    }
                    break;
                case "colCidade":

                    if (!String.IsNullOrEmpty(gridEnderecos.CurrentRow.Cells["colCidade"].Value.ToString()))
                    {
                        if (dtCidade2.Rows.Count > 0)
                        {
                            // The city is looked up with single quotes removed, while the SQL that
                            // filled dtCidade2 doubled them instead.
                            DataRow[] dr2 = dtCidade2.Select("nome_cidade = '" + gridEnderecos.CurrentRow.Cells["colCidade"].Value.ToString().Replace("'", "") + "'");

                            // Example: country BRASIL, state SP, typed city "XYZ" not in the list
                            // gives e.Cancel true and a cell value of "SAO CARLOS". Under any
                            // other state the cell is blanked.
                            if (dr2.Length == 0)
                            {
                                e.Cancel = true;
                                bool enderecoEmSP;

                                if (gridEnderecos.CurrentRow.Cells["colPais"].Value.ToString() == "BRASIL")
                                    enderecoEmSP = gridEnderecos.CurrentRow.Cells["colEstado"].Value.ToString() == "SP";
                                else
                                    enderecoEmSP = false;

                                if (enderecoEmSP)
                                    gridEnderecos.CurrentRow.Cells["colCidade"].Value = "SAO CARLOS";
                                else
                                    gridEnderecos.CurrentRow.Cells["colCidade"].Value = "";
                            }
                        }
                        else
                        {
                            // When no city list was loaded, any non-empty city is replaced by the
                            // same default rule, but e.Cancel is not set, so focus may leave.
                            if (gridEnderecos.CurrentRow.Cells["colPais"].Value.ToString() == "BRASIL" && gridEnderecos.CurrentRow.Cells["colEstado"].Value.ToString() == "SP")
                                gridEnderecos.CurrentRow.Cells["colCidade"].Value = "SAO CARLOS";
                            else
                                gridEnderecos.CurrentRow.Cells["colCidade"].Value = "";
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// For the CEP column only, every key except a digit or Backspace is discarded. Any
        /// exception, for example with no current cell, is swallowed and the key passes.
        /// </summary>
        private void gridEnderecos_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (new string[] { "colCEP" }.Contains(gridEnderecos.Columns[gridEnderecos.CurrentCell.ColumnIndex].Name))
                {
                    if (!char.IsNumber(e.KeyChar) & (e.KeyChar != (char)Keys.Back))
                    {
                        e.Handled = true;
                    }

                }
            }
            catch { }


        }

        private void gridEnderecos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            switch (gridEnderecos.Columns[gridEnderecos.CurrentCell.ColumnIndex].Name)
            {
                case "colCep":
                    SomenteNumerosClip();
                    break;
            }
        }

        /// <summary>
        /// The trimmed CNAE code is copied to the clipboard before the external search page opens,
        /// so the user can paste it there. With an empty code the clipboard is left as it was.
        /// </summary>
        private void btnLocalizaCNAE_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtCnaeFiscal.Text.Trim()))
            {
                Clipboard.Clear();
                Clipboard.SetText(txtCnaeFiscal.Text.Trim());
            }

            MessageBox.Show("O site que irá abrir permite pesquisar CNAE, caso tenha algum, basta colar(Ctrl + V) e selecionar o botão de pesquisa.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Process.Start("http://www.cnae.ibge.gov.br/");
        }

        private void btnExterior_Click(object sender, EventArgs e)
        {

            // Picks the highest numeric cgc_cic among entries whose type-1 address is in a country
            // whose codigo_pais is not '1058' and whose number starts with five zeros.
            DataTable dt = Consulta_SQL.RetornaDataSet("SELECT MAX(CAST(d.cgc_cic as bigint)) as cnpj " +
                                                         " FROM diversos d, diversos_enderecos de, estados e, pais p " +
                                                         " WHERE d.record_id = de.empresa_id " +
                                                         " AND de.tipo_endereco = 1 " +
                                                         " AND de.estado = e.uf " +
                                                         " AND e.pais_id = p.record_id " +
                                                         " AND p.codigo_pais <> '1058' " +
                                                         " AND substring(d.cgc_cic, 1, 5) = '00000' ").Tables[0];

            // MAX with no GROUP BY yields exactly one row, which holds NULL when nothing matched.
            if (dt.Rows.Count > 0)
            {
                // Adds 1 to the maximum and pads to 13 digits. A maximum of 42 gives
                // "0000000000043", and NULL gives "0000000000001".
                txtCgcCic.Text = ((dt.Rows[0]["cnpj"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["cnpj"])) + 1).ToString().PadLeft(13, '0');
                // A simulated Return runs the document box's normal load path for the new number.
                txtCgcCic_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                txtNome.Focus();
            }
        }

        private void btnSalvarEFrete_Click(object sender, EventArgs e)
        {
            // Only vinculo values 18 and 19 open the e_frete_ciot access, passing 1 or 2
            // respectively. Any other value shows the message instead.
            if (Convert.ToInt32(cbVinculo.SelectedValue) == 18)
            {
                Mestre.classes.CIOT.e_frete_ciot e_Frete = new Mestre.classes.CIOT.e_frete_ciot();
                e_Frete.Acessa_eFrete(1);
            }
            else
            {
                if (Convert.ToInt32(cbVinculo.SelectedValue) == 19)
                {
                    Mestre.classes.CIOT.e_frete_ciot e_Frete = new Mestre.classes.CIOT.e_frete_ciot();
                    e_Frete.Acessa_eFrete(2);
                }
                else
                    MessageBox.Show("Vínculo incorreto! Somente Motorista e Proprietários de Veículos podem ser cadastrados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tbrAddContaBancaria_Click(object sender, EventArgs e)
        {
            // A new bank-account row starts with banco "001", "Conta Corrente" and PIX key type
            // "CNPJ". No record_id is set here.
            DataRow newRow = dtContasBancarias.NewRow();
            newRow["banco"] = "001";
            newRow["tipo_string"] = "Conta Corrente";
            newRow["tipo_chave_pix"] = "CNPJ";
            
            dtContasBancarias.Rows.Add(newRow);
        }

        private void gridContasBancarias_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridContasBancarias.Rows.Count > 0)
            {
                // RowIndex >= 0 ignores header clicks, and the confirmation is asked only for the
                // remove column.
                if (e.RowIndex >= 0 && gridContasBancarias.Columns[e.ColumnIndex].Name == "colRemoverContasBancarias"
                    && System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Deseja excluir definitivamente esta conta bancária?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    if (Convert.ToInt32(gridContasBancarias.CurrentRow.Cells["record_id"].Value) > 0)
                    {
                        // The DELETE is limited to the current Empresa as well as the row id.
                        long ret = Consulta_SQL.RetornaUpdate("DELETE FROM diversos_bancos WHERE empresa_id = " + Empresa.ToString() + " AND record_id = " + Convert.ToInt32(gridContasBancarias.CurrentRow.Cells["record_id"].Value).ToString());

                        // The bound row is removed only when the DELETE affected a row, so a
                        // delete that matched nothing leaves the row visible.
                        if (ret > 0)
                        {
                            ((DataRowView)bsContasBancarias.Current).Delete();
                        }
                    }
                    else
                    {
                        ((DataRowView)bsContasBancarias.Current).Delete();
                    }
                }
            }
        }

        private void gridContasBancarias_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Runs on Return or Tab with non-empty text. It normalizes the typed wallet id, finds a
        /// client of the current Empresa whose id_carteira contains it, and loads that client
        /// through txtCgcCic_PreviewKeyDown. With no match the form is cleared.
        /// </summary>
        private void txtIDCarteira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                string id_carteira = "";

                if (!String.IsNullOrEmpty(txtIDCarteira.Text.Trim()))
                {
                    id_carteira = txtIDCarteira.Text.Trim();

                    // For these two Empresa values only the part before the first '-' is kept, and
                    // if numeric it is re-formatted with "-00": "0123-5" becomes "123-00".
                    if (Empresa == 246339 || Empresa == 54)
                    {
                        string[] id_cart = id_carteira.Split('-');
                        id_carteira = id_cart[0].Trim();

                        if (utilitarios.IsNumeric(id_carteira))
                        {
                            id_carteira = Convert.ToInt32(id_carteira).ToString() + "-00";
                        }
                    }
                    else
                    {
                        if (utilitarios.IsNumeric(id_carteira))
                        {
                            // Elsewhere a numeric id loses its leading zeros: "00123" becomes
                            // "123".
                            id_carteira = Convert.ToInt32(id_carteira).ToString();
                        }
                    }
                 
                    // LIKE '%…%' matches substrings, so "12" also finds "123-00". With no ORDER
                    // BY, which matching row comes first is not fixed. tipo_cadastro 0 and 7 are
                    // excluded.
                    DataTable dt = Consulta_SQL.RetornaDataSet("SELECT d.cgc_cic, d.nome, d.id_carteira " +
                                                                " FROM diversos d, empresa_clientes ec " +
                                                                " WHERE d.record_id = ec.cliente_id " +
                                                                " AND tipo_cadastro not in (0, 7) " +
                                                                " AND ec.empresa_id = " + Empresa.ToString() + 
                                                                " and d.id_carteira like '%" + id_carteira.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtCgcCic.Text = dt.Rows[0]["cgc_cic"].ToString();
                        txtCgcCic_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                    }
                    else
                    {
                        LimparCampos();
                    }
                }
            }
        }

        private void btnExcluirResp_Click(object sender, EventArgs e)
        {
            // A Tag of 0 marks "no responsible person", matching the record_id that
            // btnLocalizarResponsavel_Click stores there.
            txtCFPResponsavel.Tag = 0;
            txtCFPResponsavel.Clear();
            txtNomeResponsavel.Clear();
        }

        private void btnLocalizarResponsavel_Click(object sender, EventArgs e)
        {
            Ge_63_00 pesq = new Ge_63_00(this.Name);
            // Ge_63_00 is shown modally with this form's name, and drRetorno stays null when
            // nothing was chosen.
            pesq.ShowDialog();

            if (pesq.drRetorno != null)
            {
                txtCFPResponsavel.Tag = (int)pesq.drRetorno["record_id"];
                txtCFPResponsavel.Text = (string)pesq.drRetorno["cgc_cic"];
                txtNomeResponsavel.Text = (string)pesq.drRetorno["nome"];
            }
        }

        private void btnClonar_Click(object sender, EventArgs e)
        {
            // Cloning needs a document number. Merge with preserveChanges true copies the vinculo,
            // address and contact rows into Ge_04_70's tables along with their row states.
            if (!String.IsNullOrEmpty(txtCgcCic.Text.Trim()))
            {
                Ge_04_70 cl = new Ge_04_70();
                cl.txtCgcCic.Text = txtCgcCic.Text.Trim();
                cl.txtNome.Text = txtNome.Text.Trim();
                cl.dtVinculo.Merge(dtVinculo, true, MissingSchemaAction.Add);
                cl.dtDiversosEnderecos.Merge(dtDiversosEnderecos, true, MissingSchemaAction.Add);
                cl.dtDiversosContatos.Merge(dtDiversosContatos, true, MissingSchemaAction.Add);

                cl.ShowDialog();
                cl.Dispose(); // left to the finalizer, Mono's Dispose lays out its owner, by then closed, and ends the program
            }
        }

        /// <summary>
        /// Recomputes age on every keystroke. Partial or unparsable text throws in
        /// Convert.ToDateTime and shows "0". Otherwise the label shows utilitarios.dateDiff with
        /// 'y' between the date and now.
        /// </summary>
        private void txtNascimento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime vData1 = Convert.ToDateTime(txtNascimento.Text);
                lblIdade.Text = utilitarios.dateDiff('y', vData1, DateTime.Now).ToString();
            }
            catch (Exception)
            {
                lblIdade.Text = "0";
            }
        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void tabMilitar_Click(object sender, EventArgs e)
        {

        }

        private void ckFalecido_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking the box explains the step, opens the federal CPF status page through the shell
        /// and enables a blank death-date field. Unchecking disables and clears that field so no
        /// date is kept for a living person.
        /// </summary>
        private void ckFalecido_Click(object sender, EventArgs e)
        {
            if (ckFalecido.Checked)
            {
                MessageBox.Show("A consulta da situação do CPF é realizada no site oficial da Receita Federal! Após confirmar, informe a data do falecimento.", "AVISO!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = "https://servicos.receita.fazenda.gov.br/servicos/cpf/consultasituacao/ConsultaPublica.asp?Error=5";
                // UseShellExecute true lets a web address open in the default browser instead of
                // being run as a program.
                processStartInfo.UseShellExecute = true;
                Process.Start(processStartInfo);

                txtDataFalecido.Enabled = true;
                txtDataFalecido.Text = "";
            }
            else
            {
                txtDataFalecido.Enabled = false;
                txtDataFalecido.Clear();
            }
        }

        private void tbrAddNovoContato_Click(object sender, EventArgs e)
        {
            DataRow newRow = dtContatosLista.NewRow();

            // The negative id marks the row as unsaved, so gridContatos_CellClick skips the
            // database delete. With 3 rows in the table the new id is -4.
            newRow["record_id"] = (dtContatosLista.Rows.Count + 1) * -1;
            newRow["tipo"] = "1";
            newRow["descricao"] = "";
            newRow["complemento"] = "";

            dtContatosLista.Rows.Add(newRow);
        }

        private void gridContatos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridContatos.Columns[e.ColumnIndex].Name == "colExcluirContato")
            {
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Deseja excluir definitivamente este item de contato?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Only saved contacts (positive id) are deleted from diversos_contatos and
                    // logged. The bound row is marked Deleted in every case.
                    if (Convert.ToInt32(gridContatos.CurrentRow.Cells["colIDContato"].Value) > 0)
                    {
                        Consulta_SQL.RetornaUpdate("DELETE FROM diversos_contatos WHERE record_id = " + Convert.ToInt32(gridContatos.CurrentRow.Cells["colIDContato"].Value).ToString());
                        if (gera_log) log_.Inserir("DELETE", "diversos_contatos", Convert.ToInt32(gridContatos.CurrentRow.Cells["colIDContato"].Value), "", Name, txtCgcCic.Text, "");
                    }

                    ((DataRowView)bsListaContatos.Current).Delete();
                }
            }
        }

        private void tbrNovoEndereco_Click(object sender, EventArgs e)
        {
            DataRow newRow = dtEnderecosLista.NewRow();

            // New addresses start as tipo_endereco "2" in BRASIL with a negative id, then items
            // are renumbered the same way the remove handler does.
            newRow["record_id"] = (dtEnderecosLista.Rows.Count + 1) * -1;
            newRow["tipo_endereco"] = "2";
            newRow["pais"] = "BRASIL";

            dtEnderecosLista.Rows.Add(newRow);

            int x = 1;

            for (int _i = 0; _i < dtEnderecosLista.Rows.Count; _i++)
            {
                if (dtEnderecosLista.Rows[_i].RowState == DataRowState.Deleted) { }
                else
                {
                    dtEnderecosLista.Rows[_i]["item"] = x;
                    x += 1;
                }

            }            
        }

        private void btnLocCFOEntrada_Click(object sender, EventArgs e)
        {
            // The search window is kept in the ge_74_00 field so that gridCFO_CellDoubleClick can
            // read its current row and close it. It is shown non-modally.
            ge_74_00 = new Ge_74_00();

            ge_74_00.grid31.CellDoubleClick += gridCFO_CellDoubleClick;

            // The search starts from the typed CFOP, or from "5101" when the box is empty.
            if (String.IsNullOrEmpty(txtCfo.Text.Trim()))
                ge_74_00.txtCFOP.Text = "5101";
            else
                ge_74_00.txtCFOP.Text = txtCfo.Text;

            ge_74_00.Show();
        }

        private void gridCFO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Takes "codigo" from the search window's current binding row, which is the row that
            // was double-clicked.
            txtCfo.Text = ((DataRowView)ge_74_00.bsCFOP.Current)["codigo"].ToString();

            ge_74_00.Close();
        }

        private void tabPrincipal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Statistics are loaded only when their tab is selected, again on every visit.
            if (tabPrincipal.SelectedTab == tabEstat) CarregaEstatisticas();
        }

        /// <summary>
        /// A bad format sets an error but leaves e.Cancel false, so focus can still leave.
        /// errorProvider1.Clear removes errors from every control, including the NF-e e-mail box.
        /// Empty text leaves any earlier error in place.
        /// </summary>
        private void txtEmail_Validating(object sender, CancelEventArgs e)
        {
            if (!String.IsNullOrEmpty(txtEmail.Text.Trim()))
            {
                if (!utilitarios.ValidaEmail(txtEmail.Text.Trim()))
                    errorProvider1.SetError(txtEmail, "O formato do e-mail fornecedio está incorreto!");
                else
                    errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Same check as txtEmail_Validating, sharing errorProvider1, so a valid NF-e address also
        /// clears an error shown on txtEmail.
        /// </summary>
        private void txtEmailNFe_Validating(object sender, CancelEventArgs e)
        {
            if (!String.IsNullOrEmpty(txtEmailNFe.Text.Trim()))
            {
                if (!utilitarios.ValidaEmail(txtEmailNFe.Text.Trim()))
                    errorProvider1.SetError(txtEmailNFe, "O formato do E-mail da NF-e fornecedio está incorreto!");
                else
                    errorProvider1.Clear();
            }

        }

        private void txtInscricaoEstadual_Enter(object sender, EventArgs e)
        {

        }
    }
}
