/*
 * Holds the lookups behind the registration screen, all run as parameterized PostgreSQL queries
 * through Consulta. The list loaders refill the DataTables behind the combos and grids, and many
 * put a zero-valued "none" row first. The document box is the entry point: once a CPF/CNPJ passes
 * its check, BuscaCNPJ clears the screen and fills it from diversos and its address, contact,
 * person and company tables, then txtCgcCic_Validating enables the groups. That load sets the
 * shared ids and original values (id_diversos, vinculo_original, bloqueio_original and others),
 * which LimparCampos resets to zero. The statistics, CEP, image and SUFRAMA helpers depend on
 * those ids or on the fields typed.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// The members of the registration screen that its other pieces call: the lists
    /// loaded on Load, clearing and enabling the fields, loading a registration by its CPF/CNPJ (the reverse of
    /// SalvarDados), the document box's handlers, the statistics tab, the CEP lookup and the picture buttons.
    /// </summary>
    public partial class Ge_04_00
    {
        /// <summary>
        /// Builds the command with comandos_sql.ComParametros and returns the first table of the
        /// result; nothing is caught here, so a query error reaches the caller.
        /// </summary>
        private DataTable Consulta(string sql, params NpgsqlParameter[] parametros)
        {
            return new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(sql, parametros)).Tables[0];
        }

        #region Listas carregadas no Load

        /// <summary>Whether changes are logged (company parameter 42).</summary>
        public void VerificaLog()
        {
            // Reads the flag once into gera_log; a change to the parameter shows only after this
            // runs again.
            gera_log = sql_padrao_.gera_log();
        }

        /// <summary>Banks of the accounts grid (dtBancos) and the company's accounts for the default bank (dtBancos2).</summary>
        public void CarregarBancos()
        {
            // COALESCE turns each missing part into an empty string, so a label always forms: bank
            // B with no cedente and branch A gives "B -  ag. A".
            DataTable contas = Consulta("SELECT record_id, banco, COALESCE(banco, '') || ' - ' || COALESCE(cedente, '') || ' ag. ' || COALESCE(agencia, '') AS nome " +
                "FROM empresa_bancos WHERE empresa_id = @empresa ORDER BY banco", new NpgsqlParameter("empresa", Empresa));
            // Rows are cleared before the merge because Merge appends, and a second load would
            // otherwise double the list.
            dtBancos.Rows.Clear();
            // DISTINCT ON (banco) keeps one row per bank code and skips blank ones;
            // MissingSchemaAction.Ignore keeps only the columns dtBancos already has.
            dtBancos.Merge(Consulta("SELECT DISTINCT ON (banco) banco, COALESCE(cedente, banco) AS nome, record_id FROM empresa_bancos " +
                "WHERE empresa_id = @empresa AND COALESCE(banco, '') <> '' ORDER BY banco", new NpgsqlParameter("empresa", Empresa)), true, MissingSchemaAction.Ignore);
            dtBancos2.Rows.Clear();
            // The NENHUM row is added before the merge so it comes first and gives the combo a "no
            // account" choice with value 0.
            DataRow nenhum = dtBancos2.NewRow();
            nenhum["record_id"] = 0;
            nenhum["banco"] = "";
            nenhum["nome"] = "NENHUM";
            dtBancos2.Rows.Add(nenhum);
            dtBancos2.Merge(contas, true, MissingSchemaAction.Ignore);
        }

        /// <summary>Departments (empresa_grupo of the company: descricao, sequencia).</summary>
        public void PreencheDepartamentos()
        {
            dtDepartamento.Rows.Clear();
            // Unlike the other lists, MissingSchemaAction.Add adds any column of the query that
            // the table lacks, so descricao and sequencia exist even on an empty table; BuscaCNPJ
            // checks for sequencia before selecting.
            dtDepartamento.Merge(Consulta("SELECT descricao, sequencia FROM empresa_grupo WHERE empresa_id = @empresa AND filho = 0 ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa)), true, MissingSchemaAction.Add);
        }

        public void PreenchePaises()
        {
            dtPais.Rows.Clear();
            dtPais.Merge(Consulta("SELECT record_id, nome FROM pais ORDER BY nome"), true, MissingSchemaAction.Ignore);
        }

        /// <summary>States of Brazil (the country shown first); cbPais_SelectedIndexChanged reloads them for another country.</summary>
        public void PreencheEstados()
        {
            dtEstado.Rows.Clear();
            // Only the states linked to the country named 'BRASIL' are read; the DataSource is
            // bound again after the rows are refilled.
            dtEstado.Merge(Consulta("SELECT e.* FROM estados e, pais p WHERE p.record_id = e.pais_id AND p.nome = 'BRASIL' ORDER BY e.uf"), true, MissingSchemaAction.Add);
            cbEstado.DataSource = dtEstado;
            // uf is both shown and used as the value, so SelectedValue here is the state's
            // abbreviation string, as BuscaCNPJ sets it.
            cbEstado.DisplayMember = "uf";
            cbEstado.ValueMember = "uf";
        }

        public void CarregaParametros()
        {
            // Replaces dtParametros with a new table on every call rather than merging into it.
            dtParametros = Consulta("SELECT * FROM empresa_parametro WHERE empresa_id = @empresa", new NpgsqlParameter("empresa", Empresa));
        }

        /// <summary>The e-frete button only serves drivers (vínculo 18) and vehicle owners (19).</summary>
        public void VerificaEfrete()
        {
            btnSalvarEFrete.Visible = false;
        }

        /// <summary>Activities (tabelasitens 2), person types (1 física, 2 jurídica) and street types (tabelasitens 3).</summary>
        public void PreencheTabelasExterno()
        {
            Tipo.Rows.Clear();
            // Activity items come from tabelasitens table 2; they go in with Ignore, so only the
            // columns Tipo defines are kept.
            Tipo.Merge(Consulta("SELECT item, descricao FROM tabelasitens WHERE tabela_id = 2 ORDER BY descricao"), true, MissingSchemaAction.Ignore);
            RazaoSocial.Rows.Clear();
            // These rows are added by position (id, description), so Tipo's column order must
            // match; ids 1 and 2 are the values BuscaCNPJ derives from the digit count.
            RazaoSocial.Rows.Add(1, "FÍSICA");
            RazaoSocial.Rows.Add(2, "JURÍDICA");
            TipoRua.Rows.Clear();
            TipoRua.Merge(Consulta("SELECT item, descricao FROM tabelasitens WHERE tabela_id = 3 ORDER BY descricao"), true, MissingSchemaAction.Ignore);
        }

        /// <summary>Carriers: the company's registrations of type 5 (empresa_clientes.tipo_cadastro).</summary>
        public void CarregaTransportadoras()
        {
            dtTransportadora.Rows.Clear();
            // The NENHUMA row has id 0, the value BuscaCNPJ selects when transportadora_id is
            // null.
            dtTransportadora.Rows.Add(0, "NENHUMA");
            dtTransportadora.Merge(Consulta("SELECT d.record_id, d.nome FROM diversos d, empresa_clientes ec WHERE ec.cliente_id = d.record_id " +
                "AND ec.empresa_id = @empresa AND ec.tipo_cadastro = 5 ORDER BY d.nome", new NpgsqlParameter("empresa", Empresa)), true, MissingSchemaAction.Ignore);
        }

        /// <summary>Sellers: the company's registrations of type 4, by their seller number (empresa_clientes.numero).</summary>
        public void CarregaVendedores()
        {
            dtVendedor.Rows.Clear();
            // Sellers are keyed by numero; the query drops null and zero numbers, so value 0
            // belongs only to the NENHUM row.
            dtVendedor.Rows.Add(0, "NENHUM");
            dtVendedor.Merge(Consulta("SELECT ec.numero, d.nome FROM diversos d, empresa_clientes ec WHERE ec.cliente_id = d.record_id " +
                "AND ec.empresa_id = @empresa AND ec.tipo_cadastro = 4 AND COALESCE(ec.numero, 0) > 0 ORDER BY d.nome", new NpgsqlParameter("empresa", Empresa)), true, MissingSchemaAction.Ignore);
        }

        /// <summary>Payment plans of the company, shown by their days (planos_condicoes).</summary>
        public void CarregaPlanos()
        {
            dtPlano.Rows.Clear();
            DataRow nenhum = dtPlano.NewRow();
            nenhum["record_id"] = 0;
            nenhum["plano_id"] = 0;
            nenhum["dias"] = "NENHUM";
            dtPlano.Rows.Add(nenhum);
            // string_agg joins a plan's days in ascending order, e.g. conditions 30, 60 and 90
            // give "30/60/90"; the LEFT JOIN keeps a plan that has no conditions, and its dias is
            // then null.
            dtPlano.Merge(Consulta("SELECT pp.record_id, pp.record_id AS plano_id, string_agg(CAST(pc.dias AS text), '/' ORDER BY pc.dias) AS dias " +
                "FROM planos_pagamento pp LEFT JOIN planos_condicoes pc ON pc.plano_id = pp.record_id WHERE pp.empresa_id = @empresa " +
                "GROUP BY pp.record_id ORDER BY pp.record_id", new NpgsqlParameter("empresa", Empresa)), true, MissingSchemaAction.Ignore);
        }

        /// <summary>Price tables in use (estoque_venda.tabela).</summary>
        public void CarregaTabelasVenda()
        {
            dtTabelaVenda.Rows.Clear();
            // Only the distinct table numbers present in the company's sale prices are listed.
            dtTabelaVenda.Merge(Consulta("SELECT DISTINCT tabela FROM estoque_venda WHERE empresa_id = @empresa ORDER BY tabela",
                new NpgsqlParameter("empresa", Empresa)), true, MissingSchemaAction.Ignore);
        }

        #endregion

        #region Limpar e ativar

        /// <summary>Clears every field and list of the screen and the loaded registration, ready for a new document.</summary>
        public void LimparCampos()
        {
            // Lets a caller keep the screen as it is; BuscaCNPJ turns this off for its own clear
            // and then restores it.
            if (nao_limpar)
                return;
            // Clears the controls first; the tables and ids below hold the loaded registration and
            // are reset apart from the controls.
            Limpa(this);
            dtDiversos.Clear();
            dtDiversosEnderecos.Clear();
            dtDiversosContatos.Clear();
            dtDiversosFisica.Clear();
            dtDiversosJuridica.Clear();
            dtEmpresaClientes.Clear();
            dtEnderecosLista.Rows.Clear();
            dtContatosLista.Rows.Clear();
            dtContasBancarias.Rows.Clear();
            dtEstatisticas.Rows.Clear();
            dtTitulos.Rows.Clear();
            // Zero is the "no record" value for every id here, the same value the combos' "none"
            // rows carry.
            possui_cadastro = false;
            id_diversos = 0;
            id_diversos_enderecos_principal = 0;
            id_diversos_contatos_principal = 0;
            id_departamento = 0;
            id_transportadora = 0;
            atividade_id = 0;
            razao_id = 0;
            vinculo_id = 0;
            vinculo_original = 0;
            vendedor_relacionado = 0;
            // The originals that BuscaCNPJ reads are reset as well, so no value of the previous
            // registration remains as a reference.
            bloqueio_original = false;
            txtCFPResponsavel.Tag = 0;
            // Numeric boxes get zero texts rather than empty ones, in the comma-decimal form used
            // on this screen.
            txtAuxiliarContabil.Text = "0";
            txtLimiteCredito.Text = "0,00";
            txtPercComissao.Text = "0,00";
            txtDiaVencimento.Text = "0";
            imgImagem.Image = null;
            lblClienteDesde.Text = "";
        }

        /// <summary>
        /// Walks the control tree recursively, clearing text boxes, unchecking check boxes and
        /// blanking only editable combos without a data source; bound combos and drop-down lists
        /// keep their selection.
        /// </summary>
        private void Limpa(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                // The document box is skipped so the document typed survives a clear, and grids
                // are skipped because their tables are cleared separately; continue also skips
                // their children.
                if (c == txtCgcCic || c is DataGridView)
                    continue;
                if (c is TextBoxBase)
                    c.Text = "";
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
                else if (c is ComboBox && ((ComboBox)c).DataSource == null && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList)
                    c.Text = "";
                // Recursion reaches fields inside panels, group boxes and tabs.
                if (c.HasChildren)
                    Limpa(c);
            }
        }

        /// <summary>
        /// Enables or disables the groups of the screen: main data, main address, main contact, other addresses,
        /// other contacts, additional data, statistics/accounts and the military/other tabs.
        /// </summary>
        public void AtivaDesativaTudo(bool dados, bool endereco, bool contato, bool enderecos, bool contatos, bool adicionais, bool contas, bool outras = true)
        {
            // When liberar_campos is false the call does nothing, and every group keeps its
            // current state.
            if (!liberar_campos)
                return;
            // the document box and its searches stay enabled: every registration starts there
            foreach (Control c in pnCliente.Controls)
                if (c != txtCgcCic && c != btnLocalizar && c != btnExterior)
                    c.Enabled = dados;
            pnEnderecoPrincipal.Enabled = endereco;
            pnContatos.Enabled = contato;
            tabOutrosEnderecos.Enabled = enderecos;
            tabOutrosContatos.Enabled = contatos;
            pnDadosAdicionais.Enabled = adicionais;
            tabContas.Enabled = contas;
            tabMilitar.Enabled = outras;
            // The military and other tabs share one flag, which defaults to true.
            tabOutras.Enabled = outras;
        }

        /// <summary>
        /// Fills a new registration with the data read elsewhere (e.g. an invoice's XML): the kind of registration
        /// (vinculo), document, name, phone, e-mail, CEP, address, number, district, complement, country, state and city.
        /// </summary>
        public void LigarCampos(int vinculo, string cgc_cic, string nome, string fone, string email, string cep, string endereco,
            string numero, string bairro, string complemento, string pais, string estado, string cidade)
        {
            // SelectedValue matches only a value of the same type as the bound column; if none
            // matches, the combo keeps its selection.
            cbVinculo.SelectedValue = vinculo;
            txtCgcCic.Text = cgc_cic;
            txtNome.Text = nome;
            txtFone.Text = fone;
            txtEmail.Text = email;
            txtCep.Text = cep;
            txtEndereco.Text = endereco;
            txtNumero.Text = numero;
            txtBairro.Text = bairro;
            txtComplemento.Text = complemento;
            // The state is set before the city, because the city list is reloaded only when the
            // state text matches an item.
            cbPais.Text = pais;
            cbEstado.Text = estado;
            if (cbEstado.SelectedIndex >= 0) comboCidade_Click(cbCidade, EventArgs.Empty); // as cidades do estado, para a cidade lida estar na lista
            cbCidade.Text = cidade;
            tbrSalvarDados.Enabled = true; // como na importação do XML desta tela: o cadastro preenchido já pode ser gravado
        }

        /// <summary>Whether the screen named is open in the main window (and brings it forward).</summary>
        public bool verifica_form(string nome_form)
        {
            // Searches the MDI children of the main window by Name; the first match is activated,
            // and false means none is open.
            foreach (Form f in Mestre.Ge_00_00.mestre.MdiChildren)
            {
                if (f.Name == nome_form)
                {
                    f.Activate();
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Documento (CPF/CNPJ)

        /// <summary>
        /// Loads the registration of the document into the screen. Returns true when it exists (possui_cadastro);
        /// false leaves the screen empty for a new registration of that document.
        /// </summary>
        public bool BuscaCNPJ(string documento)
        {
            // The document is compared as given, trimmed but not reduced to digits, so it must
            // match the stored cgc_cic text exactly.
            string doc = documento.Trim();
            // Forces a full clear even when nao_limpar is set, then puts the caller's flag back.
            bool manter = nao_limpar;
            nao_limpar = false;
            LimparCampos();
            nao_limpar = manter;
            // Writes back the trimmed document, which Limpa does not touch.
            txtCgcCic.Text = doc;

            // LIMIT 1 with ORDER BY record_id takes the oldest row when a document is stored more
            // than once.
            dtDiversos = Consulta("SELECT * FROM diversos WHERE cgc_cic = @doc ORDER BY record_id LIMIT 1", new NpgsqlParameter("doc", doc));
            if (dtDiversos.Rows.Count == 0)
            {
                possui_cadastro = false;
                // Eleven digits mean a person (1), any other count a company (2): "123.456.789-09"
                // has 11 digits and gives 1.
                razao_id = utilitarios.RetornaNumeros(doc).Length == 11 ? 1 : 2;
                cbRazao.SelectedValue = razao_id;
                return false;
            }

            DataRow d = dtDiversos.Rows[0];
            possui_cadastro = true;
            id_diversos = Convert.ToInt32(d["record_id"]);
            txtNome.Text = d["nome"].ToString().Trim();
            // A stored razao takes precedence over the digit-count rule, which applies only when
            // the column is null.
            razao_id = d["razao"] == DBNull.Value ? (utilitarios.RetornaNumeros(doc).Length == 11 ? 1 : 2) : Convert.ToInt32(d["razao"]);
            cbRazao.SelectedValue = razao_id;
            atividade_id = d["atividade_id"] == DBNull.Value ? 0 : Convert.ToInt32(d["atividade_id"]);
            // Activity 0 selects nothing, and the combo keeps whatever selection it had.
            if (atividade_id > 0) cbAtividade.SelectedValue = atividade_id;
            txtRntrc.Text = d["rntrc"].ToString().Trim();
            txtCnh.Text = d["cnh"].ToString().Trim();
            txtIDCarteira.Text = d["id_carteira"].ToString().Trim();
            lblClienteDesde.Text = d["data"] == DBNull.Value ? "" : "Cliente desde " + Convert.ToDateTime(d["data"]).ToString("dd/MM/yyyy");

            NpgsqlParameter id = new NpgsqlParameter("id", id_diversos);
            // Address and contact rows are keyed by empresa_id equal to the registration's record
            // id; tipo_endereco 1 is the one shown in the main fields.
            dtDiversosEnderecos = Consulta("SELECT * FROM diversos_enderecos WHERE empresa_id = @id AND tipo_endereco = 1 ORDER BY record_id LIMIT 1", id);
            if (dtDiversosEnderecos.Rows.Count > 0)
            {
                DataRow e = dtDiversosEnderecos.Rows[0];
                id_diversos_enderecos_principal = Convert.ToInt32(e["record_id"]);
                txtCep.Text = e["cep"].ToString().Trim();
                txtEndereco.Text = e["endereco"].ToString().Trim();
                txtNumero.Text = e["numero_imovel"].ToString().Trim();
                txtComplemento.Text = e["complemento"].ToString().Trim();
                txtBairro.Text = e["bairro"].ToString().Trim();
                // The state combo is set by its uf value, and only when the states have loaded.
                if (dtEstado.Rows.Count > 0) cbEstado.SelectedValue = e["estado"].ToString().Trim();
                if (cbEstado.SelectedIndex >= 0) comboCidade_Click(cbCidade, EventArgs.Empty); // as cidades do estado, para a cidade gravada estar na lista
                cbCidade.Text = e["cidade"].ToString().Trim();
            }
            dtEnderecosLista.Rows.Clear();
            // Every other address row gets the constant pais 'BRASIL'; Merge with preserveChanges
            // false takes the database values as they are.
            dtEnderecosLista.Merge(Consulta("SELECT tipo_endereco, cep, endereco, numero_imovel, bairro, cidade, estado, 'BRASIL' AS pais, record_id, item, complemento " +
                "FROM diversos_enderecos WHERE empresa_id = @id AND tipo_endereco <> 1 ORDER BY item", new NpgsqlParameter("id", id_diversos)), false, MissingSchemaAction.Ignore);
            // AcceptChanges marks the loaded rows Unchanged, so later edits in the grid show up as
            // Added, Modified or Deleted; the copy is taken after that, before any edit.
            dtEnderecosLista.AcceptChanges();
            dtLogListaEnderecos = dtEnderecosLista.Copy();

            dtDiversosContatos = Consulta("SELECT * FROM diversos_contatos WHERE empresa_id = @id AND local = 1 ORDER BY tipo", new NpgsqlParameter("id", id_diversos));
            // The Tags hold the record ids of the phone and e-mail rows; they start at 0, which
            // stays when no such row exists.
            txtFone.Tag = txtEmail.Tag = 0;
            foreach (DataRow c in dtDiversosContatos.Rows)
            {
                // Contact type 1 fills the phone and type 3 the e-mail; when several rows share a
                // type, the last one read stays in the field.
                int tipo = c["tipo"] == DBNull.Value ? 0 : Convert.ToInt32(c["tipo"]);
                if (tipo == 1) { txtFone.Text = c["descricao"].ToString().Trim(); id_diversos_contatos_principal = Convert.ToInt32(c["record_id"]); txtFone.Tag = c["record_id"]; }
                if (tipo == 3) { txtEmail.Text = c["descricao"].ToString().Trim(); txtEmail.Tag = c["record_id"]; }
            }
            dtContatosLista.Rows.Clear();
            // Contacts with local 2 go to the list grid and are snapshotted in the same way as the
            // addresses.
            dtContatosLista.Merge(Consulta("SELECT tipo, descricao, complemento, record_id FROM diversos_contatos WHERE empresa_id = @id AND local = 2 ORDER BY record_id",
                new NpgsqlParameter("id", id_diversos)), false, MissingSchemaAction.Ignore);
            dtContatosLista.AcceptChanges();
            dtLogListaContatos = dtContatosLista.Copy();

            dtDiversosFisica = Consulta("SELECT * FROM diversos_fisica WHERE empresa_id = @id LIMIT 1", new NpgsqlParameter("id", id_diversos));
            if (dtDiversosFisica.Rows.Count > 0)
            {
                DataRow f = dtDiversosFisica.Rows[0];
                txtRg.Text = f["rg"].ToString().Trim();
                txtCarteira.Text = f["carteira_profissional"].ToString().Trim();
                txtNascimento.Text = f["nascimento"] == DBNull.Value ? "" : Convert.ToDateTime(f["nascimento"]).ToString("dd/MM/yyyy");
                txtCRC.Text = f["crc"].ToString().Trim();
                txtNumeroCNSMilitar.Text = f["cns"].ToString().Trim();
                cbEstadoCivilMilitar.Text = f["estado_civil"].ToString().Trim();
                txtNomePaiMilitar.Text = f["nome_pai"].ToString().Trim();
                txtNomeMaeMilitar.Text = f["nome_mae"].ToString().Trim();
                txtREMilitar.Text = f["re_militar"].ToString().Trim();
                cbGraduacaoMilitar.Text = f["graduacao_policial"].ToString().Trim();
                // A null flag reads as unchecked, as with every boolean column below.
                ckSPPREVMilitar.Checked = f["possui_s_prev"] != DBNull.Value && Convert.ToBoolean(f["possui_s_prev"]);
                txtNumSPPREVMilitar.Text = f["numero_sprev"].ToString().Trim();
                txtMatricPensionista.Text = f["matricula_pensionista"].ToString().Trim();
                cbGrupoAssoMilitar.Text = f["grupo_associacao"].ToString().Trim();
                txtNomePensionista.Text = f["nome_pensionista"].ToString().Trim();
                DateTime falecimento;
                // A null date becomes an empty string, TryParse fails, and the deceased box stays
                // unchecked as LimparCampos left it.
                if (DateTime.TryParse(f["data_falecimento"].ToString(), out falecimento))
                {
                    ckFalecido.Checked = true;
                    txtDataFalecido.Text = falecimento.ToString("dd/MM/yyyy");
                }
            }

            dtDiversosJuridica = Consulta("SELECT * FROM diversos_juridica WHERE empresa_id = @id LIMIT 1", new NpgsqlParameter("id", id_diversos));
            if (dtDiversosJuridica.Rows.Count > 0)
            {
                DataRow j = dtDiversosJuridica.Rows[0];
                // For a person (razao 1) the state registration goes to the rural producer box,
                // and the company-only fields stay empty.
                if (razao_id == 1)
                    txtInsricaoProdRural.Text = j["inscricao_estadual"].ToString().Trim();
                else
                {
                    txtInscricaoEstadual.Text = j["inscricao_estadual"].ToString().Trim();
                    txtInscricaoMunicipal.Text = j["inscricao_municipal"].ToString().Trim();
                    txtFantasia.Text = j["nome_fantasia"].ToString().Trim();
                    txtSuframa.Text = j["suframa"].ToString().Trim();
                    txtCnaeFiscal.Text = j["cnae_fiscal"].ToString().Trim();
                    txtIEST.Text = j["inscricao_estadual_st"].ToString().Trim();
                    if (j["tipo_empresa"] != DBNull.Value) cbPorteEmpresa.SelectedValue = j["tipo_empresa"];
                }
            }

            // Reads the registration's link to this company; without one, the company fields stay
            // at their cleared defaults.
            dtEmpresaClientes = Consulta("SELECT * FROM empresa_clientes WHERE empresa_id = @empresa AND cliente_id = @id LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("id", id_diversos));
            if (dtEmpresaClientes.Rows.Count > 0)
            {
                DataRow ec = dtEmpresaClientes.Rows[0];
                vinculo_id = ec["tipo_cadastro"] == DBNull.Value ? 0 : Convert.ToInt32(ec["tipo_cadastro"]);
                vinculo_original = vinculo_id;
                cbVinculo.SelectedValue = vinculo_id;
                if (ec["plano_pagamento"] != DBNull.Value) cbPlanoPadrao.SelectedValue = ec["plano_pagamento"];
                txtCfo.Text = ec["cfo"].ToString().Trim();
                // n2 formats with the current culture, e.g. 1500 shows as "1.500,00" under a
                // comma-decimal culture; null becomes 0.
                txtLimiteCredito.Text = (ec["limite_credito"] == DBNull.Value ? 0 : Convert.ToDouble(ec["limite_credito"])).ToString("n2");
                txtPercComissao.Text = (ec["comissao_vendedor"] == DBNull.Value ? 0 : Convert.ToDouble(ec["comissao_vendedor"])).ToString("n2");
                if (ec["tabela"] != DBNull.Value) cbTabelaPreco.SelectedValue = ec["tabela"];
                vendedor_relacionado = ec["numero"] == DBNull.Value ? 0 : Convert.ToInt32(ec["numero"]);
                cbVendedor.SelectedValue = vendedor_relacionado;
                txtObservacao.Text = ec["observacao"].ToString();
                txtObservacao2.Text = ec["observacao2"].ToString();
                // The NF-e e-mail box is filled from column curva_abc.
                txtEmailNFe.Text = ec["curva_abc"].ToString().Trim();
                txtAuxiliarContabil.Text = ec["auxiliar"] == DBNull.Value ? "0" : ec["auxiliar"].ToString();
                bloqueio_original = ec["bloqueio"] != DBNull.Value && Convert.ToBoolean(ec["bloqueio"]);
                ckBloqueio.Checked = bloqueio_original;
                ckCooperado.Checked = ec["cooperado"] != DBNull.Value && Convert.ToBoolean(ec["cooperado"]);
                ckBloqueioWeb.Checked = ec["bloqueado_web"] != DBNull.Value && Convert.ToBoolean(ec["bloqueado_web"]);
                txtMotivoBloqueio.Text = ec["motivo_bloqueio"].ToString();
                id_departamento = ec["id_departamento"] == DBNull.Value ? 0 : Convert.ToInt32(ec["id_departamento"]);
                // The filter is built from an int, so it is always a valid expression; when no
                // department matches, including id 0, the combo text is blank.
                DataRow[] departamento = dtDepartamento.Columns.Contains("sequencia") ? dtDepartamento.Select("sequencia = " + id_departamento) : new DataRow[0];
                cbDepartamento.Text = departamento.Length > 0 ? departamento[0]["descricao"].ToString() : "";
                id_transportadora = ec["transportadora_id"] == DBNull.Value ? 0 : Convert.ToInt32(ec["transportadora_id"]);
                cbTransportadoraPadrao.SelectedValue = id_transportadora;
                // Column transportadora holds the ICMS contributor code: 1 selects index 0, 2
                // selects index 1, and any other value selects index 2, e.g. 9 gives index 2; null
                // counts as 1.
                int contribuinte = ec["transportadora"] == DBNull.Value ? 1 : Convert.ToInt32(ec["transportadora"]);
                cbContribuinteICMS.SelectedIndex = contribuinte == 1 ? 0 : contribuinte == 2 ? 1 : 2;
                // Matches the rule by the item's text prefix, e.g. rule 2 selects the item
                // starting "2-"; the dash keeps rule 1 from matching "12-"; with no match, the
                // selection is unchanged.
                int regra = ec["calcula_impostos"] == DBNull.Value ? 1 : Convert.ToInt32(ec["calcula_impostos"]);
                foreach (object item in cbRegras.Items)
                    if (item.ToString().StartsWith(regra + "-"))
                        cbRegras.SelectedItem = item;
                txtHorarioEntrega.Text = ec["horario_entrega"].ToString().Trim();
                // The holder's id rides in the Tag, with 0 for none, as LimparCampos sets it.
                txtCFPResponsavel.Tag = ec["titular"] == DBNull.Value ? 0 : ec["titular"];
                txtDiaVencimento.Text = ec["vencimento"] == DBNull.Value ? "0" : ec["vencimento"].ToString();
                if (ec["banco_padrao"] != DBNull.Value) cbBancoPadrao.SelectedValue = ec["banco_padrao"];
                ckDebitoAutoMilitar.Checked = ec["debito_automatico"] != DBNull.Value && Convert.ToBoolean(ec["debito_automatico"]);
                // The index changes only when the combo has at least two items: contratado false
                // gives 1, true or null gives 0.
                cbSituacaoMilitar.SelectedIndex = cbSituacaoMilitar.Items.Count > 1 ? (ec["contratado"] != DBNull.Value && !Convert.ToBoolean(ec["contratado"]) ? 1 : 0) : cbSituacaoMilitar.SelectedIndex;
            }
            // True means the document exists in diversos, even when it has no link to this
            // company.
            return true;
        }

        /// <summary>Checks the document (CPF by its check digits, CNPJ by length) and loads its registration.</summary>
        public void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            // Counting only the digits lets punctuation in the box pass; an empty document returns
            // without loading, and the screen stays as it was.
            string doc = utilitarios.RetornaNumeros(txtCgcCic.Text);
            if (doc.Length == 0)
                return;
            // Under e_welnozo the length check is skipped, so other lengths go straight to
            // BuscaCNPJ.
            if (!e_welnozo && doc.Length != 11 && doc.Length != 14)
            {
                MessageBox.Show("CPF/CNPJ inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only an 11-digit document is checked by its check digits; a 14-digit one passes on
            // its length alone.
            if (doc.Length == 11 && !utilitarios.ValidaCPF(doc))
            {
                MessageBox.Show("CPF inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The CPF panel shows for 11 digits and the CNPJ panel for any other count.
            pnCPF.Visible = doc.Length == 11;
            pnCNPJ.Visible = doc.Length != 11;
            // Passes the trimmed text of the box, not its digits, which is what BuscaCNPJ compares
            // against.
            bool existe = BuscaCNPJ(txtCgcCic.Text.Trim());
            // Enabling every group still depends on liberar_campos inside AtivaDesativaTudo.
            AtivaDesativaTudo(true, true, true, true, true, true, true, true);
            tbrMapa.Enabled = btnReceita.Enabled = tbrSalvarDados.Enabled = btnClonar.Enabled = true;
            // The history buttons need a registration that already exists, while saving and
            // cloning are open to new ones.
            btnTOP10.Enabled = btnPedidos.Enabled = btnContratos.Enabled = btnFichaFinanceira.Enabled = existe;
            if (!existe)
                MessageBox.Show("Documento sem cadastro. Preencha os dados para cadastrar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtNome.Focus();
        }

        public void txtCgcCic_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter runs the same check with a fresh CancelEventArgs, so the registration loads
            // without leaving the box.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                txtCgcCic_Validating(txtCgcCic, new CancelEventArgs());
        }

        private void txtCgcCic_Click(object sender, EventArgs e)
        {
            txtCgcCic.SelectAll();
        }

        private void txtCgcCic_Enter(object sender, EventArgs e)
        {
            txtCgcCic.SelectAll();
        }

        /// <summary>Only digits (and editing keys) in the document, except for the foreign documents of e_welnozo.</summary>
        private void txtCgcCic_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace and Ctrl+V pass, so editing and pasting still
            // work while other keys are dropped.
            if (!e_welnozo && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void txtCgcCic_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+V and the right button both run the clipboard clean-up; the right button does
            // it on MouseDown, as the context menu opens.
            if (e.Control && e.KeyCode == Keys.V)
                SomenteNumerosClip();
        }

        private void txtCgcCic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                SomenteNumerosClip();
        }

        /// <summary>The label of the name follows the kind of document typed (CPF: name, CNPJ: company name).</summary>
        private void txtCgcCic_TextChanged(object sender, EventArgs e)
        {
            // Eleven digits label the field "Nome:"; any other count, including none, gives "Razão
            // Social:".
            int digitos = utilitarios.RetornaNumeros(txtCgcCic.Text).Length;
            lblRazaoNome.Text = digitos == 11 ? "Nome:" : "Razão Social:";
        }

        /// <summary>Leaves only the digits of a copied document in the clipboard, so pasting it fits the document box.</summary>
        public void SomenteNumerosClip()
        {
            if (!Clipboard.ContainsText())
                return;
            // "12.345.678/0001-90" becomes "12345678000190"; text with no digits leaves the
            // clipboard unchanged.
            string numeros = utilitarios.RetornaNumeros(Clipboard.GetText());
            if (numeros.Length > 0)
                Clipboard.SetText(numeros);
        }

        /// <summary>Registration search: the chosen one is loaded.</summary>
        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            // A new search dialog is created on each click; drRetorno stays null when nothing is
            // chosen, and the screen is then left alone.
            ge_63_00 = new Ge_63_00(this.Name);
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString().Trim();
                // The chosen document goes through the same validation and load as one typed by
                // hand.
                txtCgcCic_Validating(txtCgcCic, new CancelEventArgs());
            }
        }

        #endregion

        #region Estatísticas, CEP, imagem, SUFRAMA

        /// <summary>Figures of the registration in this company (orders, amounts, open titles) and its open titles.</summary>
        public void CarregaEstatisticas()
        {
            // Both tables are emptied first, so with no registration loaded (id 0) the tab shows
            // nothing.
            dtEstatisticas.Rows.Clear();
            dtTitulos.Rows.Clear();
            if (id_diversos == 0)
                return;
            NpgsqlParameter[] p = { new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("id", id_diversos) };
            // An aggregate with no GROUP BY always returns one row, so Rows[0] exists even with no
            // orders; MIN and MAX are then null and show as blank dates.
            DataTable pedidos = Consulta("SELECT COUNT(*) AS quantidade, COALESCE(SUM(total_pedido), 0) AS total, MIN(emissao) AS primeiro, MAX(emissao) AS ultimo " +
                "FROM pedido WHERE empresa_id = @empresa AND cliente_id = @id AND uso in (1, 3)", p);
            DataRow r = pedidos.Rows[0];
            // COUNT returns a bigint, hence the Int64 conversion.
            dtEstatisticas.Rows.Add("Pedidos de venda", Convert.ToInt64(r["quantidade"]).ToString());
            dtEstatisticas.Rows.Add("Valor total vendido", Convert.ToDouble(r["total"]).ToString("n2"));
            dtEstatisticas.Rows.Add("Primeira compra", r["primeiro"] == DBNull.Value ? "" : Convert.ToDateTime(r["primeiro"]).ToString("dd/MM/yyyy"));
            dtEstatisticas.Rows.Add("Última compra", r["ultimo"] == DBNull.Value ? "" : Convert.ToDateTime(r["ultimo"]).ToString("dd/MM/yyyy"));

            // dias is the number of days since the due date, e.g. due ten days ago gives 10, and a
            // future date gives a negative number; posicao true means receivable.
            DataTable titulos = Consulta("SELECT titulo, saldo AS valor, emissao, CAST(CURRENT_DATE - vencimento AS integer) AS dias, " +
                "CASE WHEN posicao THEN 'RECEBER' ELSE 'PAGAR' END AS tipo, complemento, vencimento FROM titulos " +
                "WHERE empresa_id = @empresa AND cliente_id = @id AND situacao = true AND COALESCE(saldo, 0) > 0 ORDER BY vencimento",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("id", id_diversos));
            // Only open titles with a positive balance are merged, oldest due date first.
            dtTitulos.Merge(titulos, false, MissingSchemaAction.Ignore);
            double aberto = 0;
            // Adds up the balances, e.g. titles of 100 and 50.5 give a row "2 (150,50)" under a
            // comma-decimal culture.
            foreach (DataRow t in titulos.Rows)
                aberto += t["valor"] == DBNull.Value ? 0 : Convert.ToDouble(t["valor"]);
            dtEstatisticas.Rows.Add("Títulos em aberto", titulos.Rows.Count + " (" + aberto.ToString("n2") + ")");
        }

        /// <summary>
        /// Address of a CEP as a data set with the table "retorno" (uf, cidade, bairro, tipo_logradouro, logradouro), read
        /// from the CEP service whose address is the appSettings key "servico_cep" ({0} = the CEP; localhost by default).
        /// </summary>
        public DataSet BuscaCEP(string cep)
        {
            // The address is a format template whose {0} receives the CEP; an empty key falls back
            // to the built-in default.
            string endereco = ConfigurationManager.AppSettings["servico_cep"];
            if (string.IsNullOrEmpty(endereco))
                endereco = "http://localhost/cep/webservicecep.php?cep={0}&formato=xml";
            DataSet ds = new DataSet();
            // Only the CEP's digits are escaped and substituted, e.g. "01310-100" goes in as
            // "01310100"; ReadXml fetches the address, and any failure reaches the caller.
            ds.ReadXml(string.Format(endereco, Uri.EscapeDataString(utilitarios.RetornaNumeros(cep))));
            return ds;
        }

        private void btnInserirImagem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;
                // Copying into a new Bitmap and disposing the loaded image releases the file,
                // which Image.FromFile keeps locked while the image lives; a cancelled dialog
                // leaves the picture unchanged.
                using (Image imagem = Image.FromFile(dialogo.FileName))
                    imgImagem.Image = new Bitmap(imagem);
            }
        }

        private void btnExcluirImagem_Click(object sender, EventArgs e)
        {
            imgImagem.Image = null;
        }

        /// <summary>Opens the SUFRAMA registration query (appSettings "consulta_suframa") with the number typed.</summary>
        private void btnPesquisaSuframa_Click(object sender, EventArgs e)
        {
            // Same template rule as BuscaCEP: {0} receives the number typed, trimmed and
            // URL-escaped, with a built-in default when the key is empty.
            string endereco = ConfigurationManager.AppSettings["consulta_suframa"];
            if (string.IsNullOrEmpty(endereco))
                endereco = "http://localhost/suframa?inscricao={0}";
            // Process.Start hands the address to the system's default handler, and an empty box
            // still opens it with an empty number.
            System.Diagnostics.Process.Start(string.Format(endereco, Uri.EscapeDataString(txtSuframa.Text.Trim())));
        }

        #endregion
    }
}
