/*
 * Customer registration form: it handles the toolbar and keyboard actions (map, Receita Federal
 * lookup, save, shortcuts), runs the country, state and city cascade, and validates the whole
 * record before it is saved. Choosing a country loads its states and enables the state combo.
 * Choosing a state enables the city combo, and clicking that combo loads the state's cities, so
 * the three must be filled in that order. ValidarDados runs its checks in sequence and stops at
 * the first failure; along the way it normalizes text boxes and fills the id fields the class
 * keeps. The CNPJ lookup opens Ge_04_30, which writes what the user typed there back into this
 * same form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Meus_Controles;
using System.Text;
using System.IO.IsolatedStorage;
using dataset;
using System.Security.Cryptography;
using System.IO;
using Npgsql;
using System.Management;
using Newtonsoft.Json;

namespace padrao
{
    public partial class Ge_04_00 : Form_pai2
    {
        #region Eventos do Form

        #region Eventos Click
        private void btnMapa_Click(object sender, EventArgs e)
        {
            // Runs when either the address or the city is non-blank; state and CEP are appended
            // even when empty, which leaves empty segments between the commas.
            if(txtEndereco.Text.Trim() != "" || cbCidade.Text != "")//Verifica se algum campo esta preenchido
            {
                StringBuilder rota = new StringBuilder();
                // The query joins state, city, address and CEP in that order, separated by commas
                // and not URL-encoded; Process.Start hands the text to the system handler for web
                // addresses, and any failure there is shown in the message box below.
                rota.Append("http://maps.google.com/maps?q=");
                try
                {
                    rota.Append(cbEstado.Text + ",");
                    rota.Append(cbCidade.Text.Trim() + ",");
                    rota.Append(txtEndereco.Text.Trim() + ",");
                    rota.Append(txtCep.Text.Trim());

                    System.Diagnostics.Process.Start(rota.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Localização indisponível para exibição no Mapa !!!!");
                }
            }
        }

        public void btnReceita_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCgcCic.Text)) MessageBox.Show("Informe um CNPJ no campo CPF/CNPJ !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                bool continua = BuscaCNPJ(txtCgcCic.Text);
                // The lookup dialog opens only when BuscaCNPJ returns false.
                if (!continua)
                {
                    // With externo set the focus is not moved, but the CNPJ is still selected and
                    // copied to the clipboard so the user can paste it into the query page.
                    if (!externo)
                        txtCgcCic.Focus();
                    txtCgcCic.SelectAll();
                    txtCgcCic.Copy();
                    // nao_limpar is true only while the modal Ge_04_30 is open and is reset right
                    // after it closes.
                    nao_limpar = true;

                    bool entra_eventos = possui_cadastro ? false : true;
                    // Ge_04_30 keeps only the digits of this text, and on OK writes its non-blank
                    // fields back into the form held in Ge_04_00.ge_04_00.
                    Ge_04_30 f = new Ge_04_30(txtCgcCic.Text);
                    f.ShowDialog();

                    // If the dialog filled the name, focus moves there so the user can continue
                    // from it.
                    if (!string.IsNullOrEmpty(txtNome.Text.Trim()))
                        txtNome.Focus();

                    nao_limpar = false;
                }
            }
        }

        private void btnAtualizaBanco_Click(object sender, EventArgs e)
        {
            SalvarDados();
        }

        public void comboCidade_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbEstado.Text))
            {
                // The items and dtCidade are both cleared first, so each click rebuilds the list
                // instead of appending duplicates.
                cbCidade.Items.Clear();
                dtCidade.Rows.Clear();
                // Filters on the state's uf (the ValueMember set in cbPais_SelectedIndexChanged)
                // and on the country id; MissingSchemaAction.Add lets dtCidade take its columns
                // from the first result, and rows arrive ordered by city name.
                dtCidade.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM cidades c, estados e WHERE e.uf = '" + cbEstado.SelectedValue.ToString().Replace("'", "''") + "' AND c.estado_id = e.record_id AND e.pais_id = " + Convert.ToInt32(cbPais.SelectedValue).ToString() + " ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);
                // Items are plain name strings, not bound rows, so the chosen city is known only
                // by its text and index.
                for (int i = 0; i < dtCidade.Rows.Count; i++)
                {
                    cbCidade.Items.Add(dtCidade.Rows[i]["nome_cidade"].ToString());
                }
            }
            else MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Eventos do Banco de dados

        private void combo_UF_Click(object sender, EventArgs e)
        {
            // Clearing the cities whenever the state combo is clicked forces comboCidade_Click to
            // reload them for the new state.
            cbCidade.Items.Clear();
        }

        private void txtCep_Enter(object sender, EventArgs e)
        {
            if (txtCep.Text.Length > 0)
            {
                // The box must hold digits only or int.Parse throws; as a number, leading zeros
                // are dropped, e.g. "01310100" becomes 1310100.
                CEP = int.Parse(txtCep.Text);
            }
        }

        private void combo_UF_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbCidade.Enabled = true;
        }

        public void cbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtEstado.Rows.Clear();
            // Reloads every state of the chosen country ordered by uf; rebinding DataSource after
            // the merge refreshes the combo.
            dtEstado.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM estados WHERE pais_id = " + Convert.ToInt32(cbPais.SelectedValue).ToString() + "  ORDER BY uf").Tables[0], true, MissingSchemaAction.Add);
            cbEstado.DataSource = dtEstado;

            // Brazil shows the uf abbreviation and other countries the full state name, while the
            // value stays uf in both cases, which is what the city query filters on.
            if (cbPais.Text.ToUpper() == "BRASIL")
                cbEstado.DisplayMember = "uf";
            else
            {
                cbEstado.DisplayMember = "nome_estado";
            }

            cbEstado.ValueMember = "uf";

            // The state combo is enabled whenever the country list has any item, whether or not
            // the state query returned rows.
            if (cbPais.Items.Count > 0)
                cbEstado.Enabled = true;
            else
                cbEstado.Enabled = false;
        }

        /// <summary>
        /// Encrypts the text with DES and returns the cipher bytes as Base64. The key is the first
        /// eight characters of chaveCriptografia's decimal text taken as UTF-8 bytes, so the number
        /// needs at least eight digits (123456789 gives the key "12345678"); with fewer, Substring
        /// throws and the catch rethrows to the caller.
        /// </summary>
        private string encriptografa(string valor, int chaveCriptografia)
        {
            byte[] chave = new byte[0];
            byte[] vetor = new byte[] { 12, 34, 56, 78, 90, 102, 114, 126 };
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs;
                byte[] entrada = Encoding.UTF8.GetBytes(valor);
                chave = Encoding.UTF8.GetBytes(chaveCriptografia.ToString().Substring(0, 8));
                cs = new CryptoStream(ms, des.CreateEncryptor(chave, vetor), CryptoStreamMode.Write);
                cs.Write(entrada, 0, entrada.Length);
                // FlushFinalBlock writes the padded last block; reading ms before it would lose
                // those bytes.
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion

        #region Eventos

        #region Eventos de controle do teclado

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs before the focused control sees the key, so these shortcuts work from any
            // field; returning true consumes the key even when the target button is disabled and
            // nothing happens, and any other key goes on to the base class.
            switch (keyData)
            {
                case Keys.F1:
                    txtCgcCic.Focus();
                    txtCgcCic.SelectAll();

                    return true;
                case Keys.F3:
                    // Handlers are called directly with a dummy sender, so they must not depend on
                    // sender, except btnTOP10_Click below.
                    if (tbrImportaXML.Enabled) tbrImportaXML_Click(new object(), new EventArgs());

                    return true;
                case System.Windows.Forms.Keys.F5:
                    // F5 to F8 share btnTOP10_Click and pass the matching button as sender, so
                    // that handler tells the four lists apart by sender.
                    if (btnFichaFinanceira.Enabled) btnTOP10_Click(btnFichaFinanceira, new EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F6:
                    if (btnPedidos.Enabled) btnTOP10_Click(btnPedidos, new EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F7:
                    if (btnContratos.Enabled) btnTOP10_Click(btnContratos, new EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F8:
                    if (btnTOP10.Enabled) btnTOP10_Click(btnTOP10, new EventArgs());
                    return true;
                case Keys.F9:
                    if (tbrMapa.Enabled) btnMapa_Click(new object(), new EventArgs());
                    return true;
                case Keys.F10:
                    if (tbrSalvarDados.Enabled) btnAtualizaBanco_Click(new object(), new EventArgs());
                    return true;
                case Keys.F11:
                    if (btnReceita.Enabled) btnReceita_Click(new object(), new EventArgs());
                    return true;
                case Keys.F12:
                    this.Close();
                    return true;
                case Keys.Control | Keys.F:
                    btnLocalizar_Click(new object(), new EventArgs());
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        #endregion

        #region Telinha de ajuda

        private void picAtalhos_Click(object sender, EventArgs e)
        {
            // The help list is static text that is not read from ProcessCmdKey, so a changed
            // shortcut must be updated in both places; the empty pairs add spacer rows, and the
            // extra 20 pixels on the form and list make room for them.
            Mestre.Ge_01_10 f = new Mestre.Ge_01_10();
            f.listView1.Items.Clear();

            f.Height += 20;
            f.listView1.Height += 20;
            f.AdicionaAtalho("F1", "Cadastrar Novo");
            f.AdicionaAtalho("F3", "Importar Dados do XML");
            f.AdicionaAtalho("", "");
            f.AdicionaAtalho("F5", "Ficha Financeira");
            f.AdicionaAtalho("F6", "Pedidos");
            f.AdicionaAtalho("F7", "Contratos");
            f.AdicionaAtalho("F8", "TOP 10");
            f.AdicionaAtalho("", "");
            f.AdicionaAtalho("F9", "Mapa de Localização");
            f.AdicionaAtalho("F10", "Salva os Dados");
            f.AdicionaAtalho("F11", "Consulta a Receita Federal");
            f.AdicionaAtalho("F12", "Fecha a Tela");
            f.AdicionaAtalho("", "");
            f.AdicionaAtalho("Ctrl + F", "Localizar Diversos");
            f.ShowDialog();
        }

        #endregion

        #region Pintura da tela
        private void tabCliente_Paint(object sender, PaintEventArgs e)
        {
            // Any exception from painting is swallowed, so a drawing failure never interrupts the
            // tab's paint cycle.
            try
            {
                PintaTabs((TabPage)sender, e);
            }
            catch { }
        }

        private void PintaPaineis(System.Windows.Forms.Panel panel, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void PintaTabs(TabPage tab, PaintEventArgs e)
        {
        }

        private void Panel_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion

        #endregion

        #region Rotinas de validação

        public void TrimControles(TextBox[] txt)
        {
            foreach(TextBox t in txt)
            {
                // Each box gets back its trimmed text after passing through
                // utilitarios.verifica_sql_injection, so whatever that call changes is what the
                // user sees afterwards.
                t.Text = utilitarios.verifica_sql_injection(t.Text.Trim());
            }
            
        }

        /// <summary>
        /// Returns true only when every check passes. Each failed check throws an Exception whose
        /// message the catch at the end shows, so only the first problem is reported. The method
        /// also changes the form: it normalizes text, fills blanks with defaults and sets
        /// id_departamento, atividade_id, vinculo_id, vendedor_relacionado, Numero_Vendedor and
        /// id_transportadora. A failed call can therefore leave some of these already updated.
        /// </summary>
        public bool ValidarDados()
        {
            try
            {

                TrimControles(new TextBox[] { txtCgcCic, txtNome, txtEndereco, txtNumero, txtComplemento, txtFantasia, txtBairro, txtFone, txtEmail, txtEmailNFe, txtObservacao, txtObservacao2, txtMotivoBloqueio });


                // Ending the edits pushes a cell still being typed in the grids into their bound
                // lists; without it the row checks below would test the values before that edit.
                gridContatos.EndEdit();
                gridEnderecos.EndEdit();
                bsListaContatos.EndEdit();
                bsListaEndereco.EndEdit();

                // Asterisks are removed from the complement, while a number containing one is
                // rejected further down.
                txtComplemento.Text = txtComplemento.Text.Replace("*", "").Trim();

                if (!e_welnozo)
                {
                    if (!vendedor_consumidor_web)
                    {
                        // Checked only for Brazil and when neither e_welnozo nor
                        // vendedor_consumidor_web is set; the length counts every character as
                        // typed, so only 11 or 14 pass and a CNPJ with punctuation (18 characters)
                        // fails.
                        if (cbPais.Text == "BRASIL")
                            if (txtCgcCic.Text.Trim().Length != 14 && !(txtCgcCic.Text.Trim().Length == 11))
                                throw new Exception("Quando for pessoa jurída o CNPJ deve ter 14 caracteres, quando for pessoa fisica, o CPF deve ter 11 caracteres. Verifique!");
                    }
                }

                // These text checks come first; the SelectedIndex checks further down also reject
                // typed text that matches no item.
                if (string.IsNullOrEmpty(cbEstado.Text.Trim()))
                {
                    throw new Exception("O estado não pode ficar em branco!");
                }


                if (string.IsNullOrEmpty(cbCidade.Text.Trim()))
                {
                    throw new Exception("A cidade não pode ficar em branco!");
                }

                if (txtNumero.Text.Trim().Contains("*"))
                {
                    throw new Exception("Número inválido!");
                }


                if (string.IsNullOrEmpty(txtNome.Text.Trim()))
                    throw new Exception("O Nome ou a Razão Social não pode ficar em branco!");

                // Dashes and dots are removed from both inscriptions; other characters are kept.
                txtInscricaoEstadual.Text = txtInscricaoEstadual.Text.Trim().Replace("-", "").Replace(".", "");
                txtInscricaoMunicipal.Text = txtInscricaoMunicipal.Text.Trim().Replace("-", "").Replace(".", "");

                // Only an 11-character document (CPF) has its birth date checked; a mask with no
                // digits, such as "  /  /", is empty once slashes are removed and trimmed,
                // otherwise Convert.ToDateTime must parse it in the current culture.
                if (txtCgcCic.Text.Trim().Length == 11)
                {
                    if (!string.IsNullOrEmpty(txtNascimento.Text.Replace("/", "").Trim()))
                    {
                        try
                        {
                            DateTime dt_temp = Convert.ToDateTime(txtNascimento.Text);
                        }
                        catch
                        {
                            throw new Exception("Data de nascimento inválida!");
                        }
                    }
                }

                if (!string.IsNullOrEmpty(txtInscricaoMunicipal.Text.Trim()))
                {
                    if (string.IsNullOrEmpty(txtCnaeFiscal.Text.Trim()))
                        throw new Exception("Quando informado a inscrição municipal, obrigatoriamente deve-se colocar o CNAE!");
                }

                // Exactly 8 characters after trimming: "01310-100" has 9 and fails, so the CEP is
                // expected as digits only.
                if (!(txtCep.Text.Trim().Length == 8))
                    throw new Exception("O CEP deve ter 8 números!");

                if (string.IsNullOrEmpty(txtEndereco.Text.Trim()))
                    throw new Exception("O Endereço não pode ficar em branco!");

                if (string.IsNullOrEmpty(txtNumero.Text.Trim()))
                    throw new Exception("O Número do Imóvel não pode ficar em branco!");

                if (string.IsNullOrEmpty(txtBairro.Text.Trim()))
                    throw new Exception("O Bairro do Cliente não pode ficar em branco!");

                if (txtBairro.Text.Trim().Length > 50)
                    throw new Exception("O Bairro do Cliente não pode ter mais que 50 caracteres!");

                if (cbEstado.SelectedIndex < 0)
                    throw new Exception("Escolha um estado!");

                if (cbCidade.SelectedIndex < 0)
                    throw new Exception("Escolha uma cidade!");


                for (int l = 0; l < dtEnderecosLista.Rows.Count; l++)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws; the item number l+1 counts deleted rows too, so it can differ from
                    // the row's place in the grid.
                    if (dtEnderecosLista.Rows[l].RowState != DataRowState.Deleted)
                    {
                        if (string.IsNullOrEmpty(dtEnderecosLista.Rows[l]["CEP"].ToString()))
                            throw new Exception("O cep da lista de endereços não pode ficar em branco! Verificar item " + (l + 1).ToString());
                        if (string.IsNullOrEmpty(dtEnderecosLista.Rows[l]["Endereco"].ToString()))
                            throw new Exception("O nome da rua da lista de endereços não pode ficar em branco! Verificar item " + (l + 1).ToString());
                        if (string.IsNullOrEmpty(dtEnderecosLista.Rows[l]["Numero_imovel"].ToString()))
                            throw new Exception("O número do imóvel da lista de endereços não pode ficar em branco! Verificar item " + (l + 1).ToString());
                        if (string.IsNullOrEmpty(dtEnderecosLista.Rows[l]["Bairro"].ToString()))
                            throw new Exception("O bairro da lista de endereços não pode ficar em branco! Verificar item " + (l + 1).ToString());
                        if (string.IsNullOrEmpty(dtEnderecosLista.Rows[l]["Cidade"].ToString()))
                            throw new Exception("A cidade da lista de endereços não pode ficar em branco! Verificar item " + (l + 1).ToString());
                        if (string.IsNullOrEmpty(dtEnderecosLista.Rows[l]["Estado"].ToString()))
                            throw new Exception("O estado da lista de endereços não pode ficar em branco! Verificar item " + (l + 1).ToString());
                        if (string.IsNullOrEmpty(dtEnderecosLista.Rows[l]["Pais"].ToString()))
                            throw new Exception("O país da lista de endereços não pode ficar em branco! Verificar item " + (l + 1).ToString());
                    }
                }


                // A blank phone is stored as "S/N" instead of being rejected.
                if (string.IsNullOrEmpty(txtFone.Text.Trim()))
                    txtFone.Text = "S/N";

                if (!string.IsNullOrEmpty(txtEmail.Text.Trim()))
                {
                    // Only the main e-mail box is re-enabled and focused on failure; the
                    // errorProvider1 message set for either box is never cleared by this method.
                    if (!utilitarios.ValidaEmail(txtEmail.Text.Trim()))
                    {
                        txtEmail.Enabled = true;
                        txtEmail.Focus();
                        errorProvider1.SetError(txtEmail, "O formato do e-mail fornecedio está incorreto!");

                        throw new Exception("E-Mail incorreto!");
                    }
                }

                if (!string.IsNullOrEmpty(txtEmailNFe.Text.Trim()))
                {
                    if (!utilitarios.ValidaEmail(txtEmailNFe.Text.Trim()))
                    {
                        errorProvider1.SetError(txtEmailNFe, "O formato do E-mail da NF-e fornecedio está incorreto!");

                        throw new Exception("E-Mail da NF-e incorreto!");
                    }
                }

                for (int l = 0; l < dtContatosLista.Rows.Count; l++)
                {
                    if (dtContatosLista.Rows[l].RowState != DataRowState.Deleted)
                    {
                        if (String.IsNullOrEmpty(dtContatosLista.Rows[l]["descricao"].ToString()))
                            throw new Exception("O Campo Descrição da lista de contatos não pode ficar em branco! Verifique o item " + (l + 1).ToString());
                        // Contacts of type "3" must hold a valid e-mail; other types only need a
                        // non-empty description.
                        if (dtContatosLista.Rows[l]["tipo"].ToString() == "3")
                        {
                            if (!utilitarios.ValidaEmail(dtContatosLista.Rows[l]["descricao"].ToString()))
                                throw new Exception("O E-mail informado na lista está incorreto! Verifique o item " + (l + 1).ToString());
                        }
                    }
                }



                // Index 0 counts as no department, like no selection; otherwise the id comes from
                // the first dtDepartamento row whose descricao matches the text, with single
                // quotes doubled for the Select filter, and 0 when none matches.
                if (cbDepartamento.SelectedIndex > 0)
                {
                    DataRow[] departamento = dtDepartamento.Select("descricao = '" + cbDepartamento.Text.Replace("'", "''") + "'");
                    if (departamento.Length > 0)
                        id_departamento = Convert.ToInt32(departamento[0]["sequencia"]);
                    else
                        id_departamento = 0;
                }
                else
                    id_departamento = 0;

                if (cbAtividade.SelectedIndex > -1)
                    atividade_id = Convert.ToInt32(cbAtividade.SelectedValue);
                else
                    atividade_id = 0;

                // Activity 9 on a CPF record (pnCPF visible) requires the rural producer
                // inscription.
                if (atividade_id == 9 && pnCPF.Visible && string.IsNullOrEmpty(txtInsricaoProdRural.Text.Trim()))
                {
                    throw new Exception("Digite a inscrição do produtor rural!");
                }


                if (cbVinculo.SelectedIndex < 0)
                {
                    // With no link chosen, both vinculo_id and the combo index become 7, which
                    // needs at least eight items in the list.
                    vinculo_id = 7;
                    cbVinculo.SelectedIndex = 7;
                }
                else vinculo_id = Convert.ToInt32(cbVinculo.SelectedValue);

                if (cbVendedor.Items.Count > 0)
                {
                    DataRow[] vendedor = dtVendedor.Select("nome = '" + cbVendedor.Text.Replace("'", "''") + "'");

                    // When the combo has items but no dtVendedor row matches the name,
                    // vendedor_relacionado keeps its previous value.
                    if (vendedor.Length > 0)
                        vendedor_relacionado = Convert.ToInt32(vendedor[0]["numero"]);
                }
                else
                    vendedor_relacionado = 0;


                // The cast needs SelectedValue to hold an int. Link 4 gives the record its own
                // seller number: if it has none yet, it gets the largest tipo_cadastro 4 number of
                // this Empresa plus one (12 gives 13). It falls back to 1 on a negative result or
                // any exception, and the record is then related to itself.
                if ((int)cbVinculo.SelectedValue == 4)
                {
                    if (this.Numero_Vendedor == 0)
                    {
                        try
                        {
                            this.Numero_Vendedor = Convert.ToInt32(Consulta_SQL.RetornaScalar("SELECT Max(numero)+1 AS ultimo_numero FROM empresa_clientes WHERE empresa_id = " + this.Empresa.ToString() + " AND tipo_cadastro = 4"));
                            if (Numero_Vendedor < 0) Numero_Vendedor = 1;
                            this.vendedor_relacionado = this.Numero_Vendedor;
                        }
                        catch
                        {
                            this.Numero_Vendedor = 1;
                            this.vendedor_relacionado = this.Numero_Vendedor;
                        }
                    }
                    else
                        this.vendedor_relacionado = this.Numero_Vendedor;
                }

                // The first price table is picked when none is selected and the list isn't empty.
                if (cbTabelaPreco.SelectedIndex == -1)
                {
                    if (cbTabelaPreco.Items.Count > 0)
                        cbTabelaPreco.SelectedIndex = 0;
                }

                if (!(cbTransportadoraPadrao.SelectedIndex < 0))
                    id_transportadora = Convert.ToInt32(cbTransportadoraPadrao.SelectedValue);
                else id_transportadora = 0;


                if (string.IsNullOrEmpty(txtPercComissao.Text.Trim()))
                    txtPercComissao.Text = "0,00";

                if (Convert.ToDouble(txtPercComissao.Text.Trim()) > 100)
                    throw new Exception("O percentual máximo da comissão não deve ultrapassar 100%!");


                // Blank credit limit, ledger auxiliary and due day get fixed defaults instead of
                // being rejected.
                if (string.IsNullOrEmpty(txtLimiteCredito.Text.Trim()))
                    txtLimiteCredito.Text = "99999,99";

                if (string.IsNullOrEmpty(txtAuxiliarContabil.Text.Trim()))
                    txtAuxiliarContabil.Text = "0";

                if (string.IsNullOrEmpty(txtDiaVencimento.Text.Trim()))
                    txtDiaVencimento.Text = "1";

                if (cbBancoPadrao.SelectedIndex < 0)
                {
                    // With an empty bank list this assignment throws, and the catch reports it
                    // like a validation failure.
                    cbBancoPadrao.SelectedIndex = 0;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, from a check or from a conversion above, ends here with its
                // message, and the call returns false.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        #endregion
    }
}
