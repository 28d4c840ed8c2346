/*
 * Builds a listing of the people and companies registered to the configured company, filters and
 * groups it, and opens it as a Crystal report. The filter radio buttons share rbTodos_Click. That
 * handler enables only the matching input panel and loads that panel's lookup table the first time
 * through the Carrega/Preenche methods. The grouping radio buttons share rbAgrupaNenhum_Click,
 * which only loads the lookup tables the grouping step needs. btnMostraRel_Click combines the
 * filter, person type and address/contact options into one query and fills dtDiversos. It then
 * writes a group label into each row's "nome" column from those lookup tables and picks one of two
 * report classes. The country, state and city combos cascade: a country change reloads states, a
 * state change empties cities, and clicking the city box loads the cities of the chosen state.
 */
using Mestre;
using Mestre.classes;
using static Mestre.Ge_00_00;
using Meus_Controles;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public partial class Ge_65_00 : Meus_Controles.Form_pai2
    {
        #region Variáveis...
        /// <summary>
        /// Company id read from settings; it is concatenated into every query that must be scoped
        /// to the company.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Query helper shared by every loader; each caller merges only Tables[0] of the DataSet it
        /// returns.
        /// </summary>
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();

        #endregion

        public Ge_65_00()
        {
            InitializeComponent();
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            // Runs the filter handler as if rbTodos were clicked, since rbTodos starts checked.
            // This disables every filter panel and hides the birthday-month box before the form is
            // shown.
            rbTodos_Click(rbTodos, new EventArgs());
        }

        #region Métodos.....

        /// <summary>
        /// Loads the link types (tabela_id 17, item 7 excluded) into dtVinculo. cbVinculo is bound
        /// to that table with item as the value and descricao as the text, and the Vinculo grouping
        /// looks labels up in it.
        /// </summary>
        private void CarregaTipos()
        {
            // The designer tables have no primary key, so Merge appends rows; clearing first keeps
            // a reload from doubling the list. MissingSchemaAction.Add creates any column the
            // query returns that the designer schema lacks.
            dtVinculo.Rows.Clear();
            dtVinculo.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM   tabelasitens WHERE  (tabela_id = 17) AND (item != 7) ORDER BY descricao").Tables[0], true, System.Data.MissingSchemaAction.Add);        
        }

        /// <summary>
        /// Loads the company's mensagens rows of tipo '4' into dtDepartamento. cbDepartamento uses
        /// sequencia as the value, which is what the department filter and grouping compare against
        /// ec.id_departamento.
        /// </summary>
        public void PreencheDepartamentos()
        {
            dtDepartamento.Rows.Clear();
            dtDepartamento.Merge(Consulta_SQL.RetornaDataSet("SELECT  * FROM  mensagens WHERE empresa_id = " + Empresa.ToString() + " AND tipo = '4' ORDER BY descricao, sequencia").Tables[0], true, System.Data.MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads every country with a name, sorted by name. cbPais's value is record_id, which
        /// cbPais_SelectedIndexChanged uses to load that country's states.
        /// </summary>
        public void PreenchePaises()
        {
            dtPais.Rows.Clear();
            dtPais.Merge(Consulta_SQL.RetornaDataSet("SELECT  * FROM  pais WHERE NOME is not null ORDER BY nome").Tables[0], true, System.Data.MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the distinct price-table numbers used in the company's estoque_venda. cbTabela
        /// shows and returns the number itself.
        /// </summary>
        public void CarregaTabelasVenda()
        {
            dtTabelaVenda.Rows.Clear();
            dtTabelaVenda.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT tabela FROM  estoque_venda WHERE empresa_id = " + Empresa.ToString()).Tables[0], true, System.Data.MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the names and ids of registrations of tipo_cadastro 5 for the company. Unlike the
        /// other loaders, it does not clear rows first; its callers only run it while
        /// cbTransportadora has no items.
        /// </summary>
        public void CarregaTransportadoras()
        {
            dtTransportadora.Merge(Consulta_SQL.RetornaDataSet("SELECT d.nome, d.record_id FROM empresa_clientes c, diversos d  WHERE  c.cliente_id = d.record_id  AND c.empresa_id = " + Empresa.ToString() + "  AND c.tipo_cadastro = 5  ORDER BY d.nome ").Tables[0], true, System.Data.MissingSchemaAction.Add);
            // Appends a "NENHUMA" row with id 0 after the sorted rows. Once this runs, the list
            // has at least one entry, and a client whose transportadora_id is 0 gets that label
            // when grouping.
            DataRow r = dtTransportadora.NewRow();
            r["nome"] = "NENHUMA";
            r["record_id"] = 0;
            dtTransportadora.Rows.Add(r);
        }

        /// <summary>
        /// Loads registrations of tipo_cadastro 4 for the company. The combo value is numero, the
        /// same column the seller filter and grouping compare against.
        /// </summary>
        public void CarregaVendedores()
        {
            dtVendedor.Rows.Clear();
            dtVendedor.Merge(Consulta_SQL.RetornaDataSet("SELECT d.nome, d.record_id, c.numero FROM empresa_clientes c, diversos d  WHERE  c.cliente_id = d.record_id  AND c.empresa_id = " + Empresa.ToString() + "  AND c.tipo_cadastro = 4  ORDER BY d.nome ").Tables[0], true, System.Data.MissingSchemaAction.Add);
            // Appends a "NENHUM" entry with numero 0, leaving its record_id empty. The list
            // therefore always has at least one item after loading, and rows with numero 0 are
            // labelled "NENHUM" when grouping by seller.
            DataRow r = dtVendedor.NewRow();
            r["nome"] = "NENHUM";
            r["numero"] = 0;
            dtVendedor.Rows.Add(r);
        }

        #endregion

        /// <summary>
        /// Builds the report query from the form state, fills dtDiversos and opens the report.
        /// Validation messages are thrown as exceptions and end in the message box of the outer
        /// catch.
        /// </summary>
        private void btnMostraRel_Click(object sender, EventArgs e)
        {
            string tipo = "";
            string titulo = "";
            string whereRazao = "";
            try
            {
                // Only the first checked filter option is used. It sets tipo, an AND fragment
                // appended to the WHERE clause, and titulo, which becomes the nome_relat report
                // parameter.
                if (rbTodos.Checked)
                {
                    // With no filter chosen, only tipo_cadastro 0 and 7 are left out.
                    tipo = " AND ec.tipo_cadastro NOT IN (0,7) ";
                    titulo = "Relatório de diversos";
                }
                else if (rbVinculo.Checked)
                {
                    // SelectedValue is the dtVinculo item number chosen in cbVinculo; the combo
                    // text becomes part of the title.
                    tipo = " AND ec.tipo_cadastro = " + cbVinculo.SelectedValue?.ToString();
                    titulo = "Relatório de " + cbVinculo.Text;
                }
                else if (rbDepartamento.Checked)
                {
                    // SelectedIndex is -1 when nothing is chosen; the thrown message reaches the
                    // user through the catch below.
                    if (cbDepartamento.SelectedIndex < 0)
                        throw new Exception("Selecione o departamento!");

                    tipo = " AND ec.id_departamento = " + cbDepartamento.SelectedValue?.ToString();
                    titulo = "Relatório do departamenteo de " + cbDepartamento.Text;
                }
                else if (rbEstado.Checked)
                {
                    if (cbEstado.SelectedIndex < 0)
                        throw new Exception("Selecione o estado!");

                    // Compares de.estado with the combo's displayed text. That text is the uf for
                    // BRASIL and nome_estado for other countries, as set in
                    // cbPais_SelectedIndexChanged. Single quotes are doubled for the SQL literal,
                    // so "D'Oeste" becomes "D''Oeste".
                    tipo = " AND de.estado = '" + cbEstado.Text.Replace("'", "''") + "'";
                    titulo = "Relatório do Estado de " + cbEstado.Text;
                }
                else if (rbPais.Checked)
                {
                    // The country filter matches by name on the pais table joined through the
                    // state.
                    tipo = " AND p.nome = '" + cbPais.Text.Replace("'", "''") + "'";
                    titulo = "Relatório do país " + cbPais.Text;
                }
                else if (rbCidade.Checked)
                {
                    if (cbCidade.SelectedIndex < 0)
                        throw new Exception("Selecione a cidade!");

                    // cbCidade holds plain name strings added by cbCidade_Click, so its text is
                    // the nome_cidade that de.cidade is compared with.
                    tipo = " AND de.cidade = '" + cbCidade.Text.Replace("'", "''") + "'";
                    titulo = "Relatório da cidade de " + cbCidade.Text;
                }
                else if (rbTabela.Checked)
                {
                    // The displayed table number is inserted without quotes.
                    tipo = " AND ec.tabela = " + cbTabela.Text;
                    titulo = "Relatório da Tabela " + cbTabela.Text;
                }
                else if (rbTransportadora.Checked)
                {
                    if (cbTransportadora.SelectedIndex < 0)
                        throw new Exception("Selecione a transportadora!");

                    // Matches the registration whose own id is the chosen carrier and whose link
                    // type is 5, so the report lists the carrier itself; choosing NENHUMA gives
                    // cliente_id = 0.
                    tipo = " AND ec.cliente_id = " + cbTransportadora.SelectedValue?.ToString() + " AND ec.tipo_cadastro = 5";
                    titulo = "Relatório da transportadora " + cbTransportadora.Text;
                }
                else if (rbVendedor.Checked)
                {
                    if (cbVendedor.SelectedIndex < 0)
                        throw new Exception("Selecione o vendedor!");

                    // Matches the link's numero against the chosen seller's numero, restricted to
                    // link type 4.
                    tipo = " AND numero =" + cbVendedor.SelectedValue?.ToString() + " AND ec.tipo_cadastro = 4";
                    titulo = "Relatório do vendedor " + cbVendedor.Text;
                }
                else if (rbData.Checked)
                {
                    // Only the date parts are compared, so the time held by the pickers does not
                    // matter; an end date earlier than the start aborts with a message.
                    if (dtFim.Value.Date < dtInicio.Value.Date)
                        throw new Exception("A data fim não pode ser maior que a data de início!");
                    // DateTime values concatenated into a string use DateTime.ToString with the
                    // current culture's format.
                    tipo = " AND ec.data  between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date + "'";
                    titulo = "Relatório de cadastro entre " + dtInicio.Value.Date.ToString("dd/MM/yyyy") + " e " + dtFim.Value.Date.ToString("dd/MM/yyyy");
                }
                else if (rbDataNascimento.Checked)
                {
                    if (dtFim.Value.Date < dtInicio.Value.Date)
                        throw new Exception("A data fim não pode ser maior que a data de início!");
                    // Month-only mode compares the month of birth and ignores the year, for
                    // birthday lists.
                    if (ckSomenteMes.Checked)
                    {
                        // Same-year range: start March (3) and end May (5) give "between 3 AND 5".
                        // When the start month is later, as in November (11) to February (2), the
                        // OR form keeps months 11, 12, 1 and 2.
                        if (dtInicio.Value.Month <= dtFim.Value.Month)
                            tipo = " AND date_part('month',df.nascimento) between " + dtInicio.Value.Month.ToString() + " AND " + dtFim.Value.Month.ToString();
                        else
                            tipo = " AND (date_part('month',df.nascimento) >= " + dtInicio.Value.Month.ToString() + " OR date_part('month',df.nascimento) <= " + dtFim.Value.Month.ToString() + ")";
                        titulo = "Relatório de Aniversariantes de  " + utilitarios.PegaNomeMes(dtInicio.Value.Month, false) + " a " + utilitarios.PegaNomeMes(dtFim.Value.Month, false);
                    }
                    else
                    {
                        tipo = " AND df.nascimento  between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date + "'";
                        titulo = "Relatório de nascimentos entre " + dtInicio.Value.Date.ToString("dd/MM/yyyy") + " e " + dtFim.Value.Date.ToString("dd/MM/yyyy");
                    }
                }


                // razao 1 is filtered for Pessoa Física and 2 for Pessoa Jurídica.
                // rbPessoaJuridica starts checked, so by default only razao 2 is listed.
                if (rbPessoaFisica.Checked)
                {
                    whereRazao = " AND d.razao = 1";
                }
                else if (rbPessoaJuridica.Checked)
                {
                    whereRazao = " AND d.razao = 2";
                }

                // dtDiversos has no designer columns, and the query aliases d.nome as diverso, so
                // "nome" is free to hold the group label. On later clicks the column already
                // exists, and the DuplicateNameException from Add is swallowed.
                try
                {
                    dtDiversos.Columns.Add("nome", typeof(string));
                }
                catch { }
                // Unchecked keeps only addresses of tipo_endereco 1. Checked keeps every address,
                // so a record can appear once per address.
                string outrosEnderecos = ckOutrosEnderecos.Checked ? "" : " AND de.tipo_endereco = 1";
                // dc (tipo 1, shown as telefone) and dc2 (tipo 3, shown as email) are each limited
                // to local 1 unless the box is checked. When checked, every phone/email pair is
                // joined, so 2 phones and 2 emails give 4 rows per address.
                string outrosContatos = ckOutrosContatos.Checked ? " " : " AND dc.local = 1 AND dc2.local = 1";

                // Clearing before Merge keeps repeated clicks from stacking earlier results.
                dtDiversos.Rows.Clear();
                // Address, state, country, city, company link, phone and email are inner joins, so
                // a record missing any of them is absent from the report. Person and company
                // details are LEFT JOINs. The city must match by both state id and exact name.
                // forma_pagto joins the payment plan's days with '/', for example "30/60/90".
                dtDiversos.Merge(Consulta_SQL.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome as diverso, d.razao, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as telefone, dc2.descricao as email, df.rg, df.carteira_profissional, TO_CHAR(df.nascimento,'dd/mm/yyyy') AS nascimento   ,dj.inscricao_estadual, dj.nome_fantasia as fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa, p.nome as pais, c.codigo_municipio, de.complemento, ec.cfo,ec.tabela, ec.tipo_cadastro, ec.id_departamento, ec.transportadora_id, ec.numero  , (SELECT string_agg(CAST(dias as varchar), '/') FROM planos_condicoes pc WHERE pc.plano_id = ec.plano_pagamento) as forma_pagto " +
                " FROM diversos d LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id  " +
                " LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id   " +
                " , diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2, estados e, pais p, cidades c, empresa_clientes ec  " +
                " WHERE d.record_id = de.empresa_id " +
                " AND e.uf = de.estado AND p.record_id = e.pais_id AND c.estado_id = e.record_id and c.nome_cidade = de.cidade " +
                " AND ec.cliente_id = d.record_id AND ec.empresa_id = " + Empresa.ToString() + tipo + whereRazao + " AND dc.empresa_id = d.record_id AND dc.tipo = 1 AND dc2.empresa_id = d.record_id " + outrosContatos + " AND dc2.tipo = 3 " + outrosEnderecos + " AND d.record_id <> 233 " +
                " ORDER BY d.nome").Tables[0], true, System.Data.MissingSchemaAction.Add);

                // An empty result is reported as a message instead of opening an empty report.
                if (dtDiversos.Rows.Count == 0)
                    throw new Exception("Nenhum registro encontrado!");

                // Writes each row's group label into "nome". Only the first checked grouping
                // branch runs for a row, and continue skips the rest.
                for (int i = 0; i < dtDiversos.Rows.Count; i++)
                {
                    if (rbAgrupaNenhum.Checked)
                    {
                        // With no grouping, every row gets the same empty label.
                        dtDiversos.Rows[i]["nome"] = "";
                        continue;
                    }

                    if (rbAgrupaVinculo.Checked)
                    {
                        // Looks up the link type description in dtVinculo, which was loaded when a
                        // Vinculo filter or grouping option was clicked. Without a match the label
                        // keeps the null value the new column starts with.
                        DataRow[] rowsT = dtVinculo.Select("item = " + dtDiversos.Rows[i]["tipo_cadastro"]?.ToString());
                        if (rowsT.Length > 0)
                            dtDiversos.Rows[i]["nome"] = rowsT[0]["descricao"];
                        continue;
                    }

                    if (rbAgrupaDepartamento.Checked)
                    {
                        // Maps ec.id_departamento to the department description through
                        // dtDepartamento's sequencia.
                        DataRow[] rowsD = dtDepartamento.Select("sequencia = " + dtDiversos.Rows[i]["id_departamento"]?.ToString());
                        if (rowsD.Length > 0)
                            dtDiversos.Rows[i]["nome"] = rowsD[0]["descricao"];
                        continue;
                    }

                    if (rbAgrupaEstado.Checked)
                    {
                        // State, country and city groupings copy the query's own columns, so they
                        // need no lookup table.
                        dtDiversos.Rows[i]["nome"] = dtDiversos.Rows[i]["estado"];
                        continue;
                    }

                    if (rbAgrupaPais.Checked)
                    {
                        dtDiversos.Rows[i]["nome"] = dtDiversos.Rows[i]["pais"];
                        continue;
                    }

                    if (rbAgrupaCidade.Checked)
                    {
                        dtDiversos.Rows[i]["nome"] = dtDiversos.Rows[i]["cidade"];
                        continue;
                    }
                    if (rbAgrupaTabVenda.Checked)
                    {
                        // The label is built from the number, for example "Tabela: 3".
                        dtDiversos.Rows[i]["nome"] = "Tabela: " + dtDiversos.Rows[i]["tabela"]?.ToString();
                        continue;
                    }
                    if (rbAgrupaTransp.Checked)
                    {
                        // Maps transportadora_id to the carrier name in dtTransportadora; an id of
                        // 0 matches the "NENHUMA" row added by CarregaTransportadoras.
                        DataRow[] rowsTra = dtTransportadora.Select("record_id = " + dtDiversos.Rows[i]["transportadora_id"]?.ToString());
                        if (rowsTra.Length > 0)
                            dtDiversos.Rows[i]["nome"] = rowsTra[0]["nome"];
                        continue;
                    }
                    if (rbAgrupaVendedor.Checked)
                    {
                        // Maps the link's numero to the seller's name; 0 matches the "NENHUM" row.
                        DataRow[] rowsVen = dtVendedor.Select("numero = " + dtDiversos.Rows[i]["numero"]?.ToString());
                        if (rowsVen.Length > 0)
                            dtDiversos.Rows[i]["nome"] = rowsVen[0]["nome"];
                        continue;
                    }
                }



                // The birth-date filter opens the Ge_65_12 report; every other filter opens
                // Ge_65_11. Both receive the user, company name and title parameters.
                if (rbDataNascimento.Checked)
                {
                    Ge_65_12 fan = new Ge_65_12();
                    fan.SetDataSource(dtDiversos);
                    fan.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                    fan.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                    fan.DataDefinition.ParameterFields["nome_relat"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(titulo));
                    relatorios_crystal.AbreTela(fan, true, true);
                }
                else
                {
                    Ge_65_11 f = new Ge_65_11();
                    f.SetDataSource(dtDiversos);
                    f.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                    f.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                    f.DataDefinition.ParameterFields["nome_relat"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(titulo));
                    // Only Ge_65_11 receives mostrar_formula, taken from the "Mostrar Formas" box.
                    f.DataDefinition.ParameterFields["mostrar_formula"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ckFormas.Checked));
                    relatorios_crystal.AbreTela(f, true, true);
                }
            }
            catch (Exception ex)
            {
                // Covers both the thrown validation messages and any query or report error.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads dtEstado with the states of the selected country id, then rebinds cbEstado to
        /// it. The combo's value is always the uf, which cbCidade_Click uses to find cities.
        /// </summary>
        private void cbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtEstado.Rows.Clear();
            dtEstado.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM estados WHERE pais_id = " + Convert.ToInt32(cbPais.SelectedValue).ToString() + "  ORDER BY uf").Tables[0], true, System.Data.MissingSchemaAction.Add);
            cbEstado.DataSource = dtEstado;
            // The comparison is case-insensitive through ToUpper, so a country named "Brasil" also
            // shows state abbreviations.
            if (cbPais.Text.ToUpper() == "BRASIL")
                cbEstado.DisplayMember = "uf";
            else
                cbEstado.DisplayMember = "nome_estado";

            cbEstado.ValueMember = "uf";
            // The state box is enabled whenever the country list has items.
            if (cbPais.Items.Count > 0)
                cbEstado.Enabled = true;
            else
                cbEstado.Enabled = false;
        }

        /// <summary>
        /// Empties the city list so a city from the previously chosen state cannot stay selected.
        /// The city box is enabled only when the city filter is active.
        /// </summary>
        private void cbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {

            cbCidade.Items.Clear();

            if (rbCidade.Checked)
                cbCidade.Enabled = true;

        }

        /// <summary>
        /// Queries on every click, so the list always reflects the current state. Cities are added
        /// as plain strings rather than bound, so cbCidade.Text is exactly the nome_cidade used by
        /// the city filter.
        /// </summary>
        private void cbCidade_Click(object sender, EventArgs e)
        {
            //carrega as cidades do estado escolhido
            if (!String.IsNullOrEmpty(cbEstado.Text))
            {
                cbCidade.Items.Clear();
                dtCidade.Rows.Clear();
                // SelectedValue is the uf because cbPais_SelectedIndexChanged sets ValueMember to
                // "uf".
                dtCidade.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM cidades c, estados e WHERE e.uf = '" + cbEstado.SelectedValue.ToString().Replace("'", "''") + "' AND c.estado_id = e.record_id ORDER BY nome_cidade").Tables[0], true, System.Data.MissingSchemaAction.Add);

                for (int i = 0; i < dtCidade.Rows.Count; i++)
                {
                    cbCidade.Items.Add(dtCidade.Rows[i]["nome_cidade"].ToString());
                }
            }
            else
                MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shared Click handler for every filter option. It first disables all input panels and
        /// hides the month box, then enables only what the clicked option needs. Each lookup is
        /// loaded the first time its combo is empty.
        /// </summary>
        private void rbTodos_Click(object sender, EventArgs e)
        {
            pnVinculo.Enabled = false;
            pnDepartamento.Enabled = false;
            pnLocalizacao.Enabled = false;
            pnTabelaVendas.Enabled = false;
            pnTransportadora.Enabled = false;
            pnDtCadastro.Enabled = false;
            pnVendedor.Enabled = false;
            cbEstado.Enabled = false;
            cbCidade.Enabled = false;
            ckSomenteMes.Visible = false;


            // Dispatch is by control Name, so a renamed radio button falls to default and leaves
            // every panel disabled.
            switch (((RadioButton)sender).Name)
            {
                case "rbTodos":
                    break;
                case "rbVinculo":
                    if (cbVinculo.Items.Count == 0)
                        CarregaTipos();

                    pnVinculo.Enabled = true;
                    // Preselects link type 1 when the list has rows.
                    if (cbVinculo.Items.Count > 0)
                        cbVinculo.SelectedValue = 1;
                    cbVinculo.Focus();
                    break;
                case "rbDepartamento":
                    pnDepartamento.Enabled = false;
                    if (cbDepartamento.Items.Count == 0)
                        PreencheDepartamentos();
                    if (cbDepartamento.Items.Count > 0)
                    {
                        pnDepartamento.Enabled = true;
                        cbDepartamento.Focus();
                        cbDepartamento.SelectedIndex = 0;
                    }
                    else
                    {
                        // Setting Checked in code raises CheckedChanged but not Click, so the
                        // panels stay as disabled at the top of this method.
                        rbTodos.Checked = true;
                        MessageBox.Show("Não é possível filtrar por departamento, pois não tem nenhum cadastrado!");
                    }

                    break;
                case "rbEstado":
                    if (cbPais.Items.Count == 0)
                        PreenchePaises();
                    pnLocalizacao.Enabled = true;
                    cbEstado.Enabled = true;
                    // Selects the BRASIL entry by its text. The explicit handler call loads the
                    // states even when the selection did not change and no SelectedIndexChanged
                    // event fired.
                    cbPais.Text = "BRASIL";
                    cbPais_SelectedIndexChanged(cbPais, new EventArgs());
                    cbEstado.Focus();
                    break;
                case "rbPais":
                    if (cbPais.Items.Count == 0)
                        PreenchePaises();
                    pnLocalizacao.Enabled = true;
                    // The country filter enables the location panel but leaves cbEstado disabled
                    // from the reset above.
                    cbPais.Text = "BRASIL";
                    break;
                case "rbCidade":
                    if (cbPais.Items.Count == 0)
                        PreenchePaises();
                    // The city box stays disabled until a state change, where
                    // cbEstado_SelectedIndexChanged enables it because rbCidade is checked.
                    cbCidade.Enabled = false;
                    cbPais.Text = "BRASIL";
                    pnLocalizacao.Enabled = true;
                    cbPais_SelectedIndexChanged(cbPais, new EventArgs());
                    cbEstado.Focus();
                    break;
                case "rbTabela":
                    if (cbTabela.Items.Count == 0)
                        CarregaTabelasVenda();
                    if (cbTabela.Items.Count == 0)
                        rbTodos.Checked = true;
                    else
                    {
                        pnTabelaVendas.Enabled = true;
                        cbTabela.SelectedIndex = 0;
                    }
                    cbTabela.Focus();
                    break;
                case "rbTransportadora":
                    if (cbTransportadora.Items.Count == 0)
                        CarregaTransportadoras();
                    if (cbTransportadora.Items.Count == 0)
                    {
                        rbTodos.Checked = true;
                        MessageBox.Show("Não é possível filtrar por transportadora pois não existe nenhuma cadastrada.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        pnTransportadora.Enabled = true;
                        cbTransportadora.Focus();
                        // Index 0 is the first carrier by name, or NENHUMA when the query returned
                        // none.
                        cbTransportadora.SelectedIndex = 0;
                    }
                    break;
                case "rbVendedor":
                    if (cbVendedor.Items.Count == 0)
                        CarregaVendedores();
                    if (cbVendedor.Items.Count == 0)
                    {
                        rbTodos.Checked = true;
                        MessageBox.Show("Não é possível filtrar por vendedor pois não existe nenhum cadastrado.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        pnVendedor.Enabled = true;
                        cbVendedor.Focus();
                        cbVendedor.SelectedIndex = 0;
                    }
                    break;
                // Both date options share pnDtCadastro; only the header text differs, and only the
                // birth option shows the month-only box.
                case "rbData":
                    pnDtCadastro.Enabled = true;
                    label5.Text = "Data de Cadastro";
                    dtInicio.Focus();
                    break;
                case "rbDataNascimento":
                    pnDtCadastro.Enabled = true;
                    ckSomenteMes.Visible = true;
                    label5.Text = "Data de Nascimento";
                    dtInicio.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared Click handler for the grouping options. It enables no panel; it only loads the
        /// lookup tables that the labelling loop in btnMostraRel_Click reads.
        /// </summary>
        private void rbAgrupaNenhum_Click(object sender, EventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "rbNenhum":
                    break;
                case "rbAgrupaVinculo":
                    if (cbVinculo.Items.Count == 0)
                        CarregaTipos();
                    break;
                case "rbAgrupaDepartamento":
                    if (cbDepartamento.Items.Count == 0)
                        PreencheDepartamentos();
                    if (cbDepartamento.Items.Count == 0)
                    {
                        // With no departments to look labels up in, grouping falls back to none.
                        rbAgrupaNenhum.Checked = true;
                        MessageBox.Show("Não é possível agrupar por departamento, pois não tem nenhum cadastrado!");
                    }
                    break;
                case "rbAgrupaEstado":
                    if (cbPais.Items.Count == 0)
                        PreenchePaises();
                    break;
                case "rbAgrupaPais":
                    if (cbPais.Items.Count == 0)
                        PreenchePaises();
                    break;
                case "rbAgrupaCidade":
                    if (cbPais.Items.Count == 0)
                        PreenchePaises();
                    break;
                case "rbAgrupaTabVenda":
                    if (cbTabela.Items.Count == 0)
                        CarregaTabelasVenda();
                    break;
                case "rbAgrupaTransp":
                    if (cbTransportadora.Items.Count == 0)
                        CarregaTransportadoras();
                    else
                    {
                        if (cbTransportadora.Items.Count == 0)
                        {

                            rbAgrupaTransp.Checked = true;
                            MessageBox.Show("Não é possível agrupar por transportadora, pois não tem nenhuma cadastrada!");
                        }
                    }
                    break;
                case "rbAgrupaVendedor":
                    if (cbVendedor.Items.Count == 0)
                        CarregaVendedores();
                    if (cbVendedor.Items.Count == 0)
                    {
                        rbAgrupaNenhum.Checked = true;
                        MessageBox.Show("Não é possível agrupar por vendedor, pois não tem nenhum cadastrado!");
                    }
                    break;
                default:
                    break;
            }
        }



        private void btnMarckupCalcPerc_Click(object sender, EventArgs e)
        {

        }

        private void txtMarckup_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnCalculaMarkup_Click(object sender, EventArgs e)
        {

        }

        private void cbNBS_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colors the checked option maroon and the others royal blue. rbTodos is not wired to this
        /// handler and keeps the maroon color set in the designer.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Shared by the two "Mostrar Outros" boxes: maroon when checked, royal blue otherwise.
        /// </summary>
        private void ckOutrosEnderecos_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void ckFormas_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
