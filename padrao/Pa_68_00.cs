/*
 * Runs a sales-map report form. The user picks a filter mode, a date or year range, an optional
 * grouping, and seller and payment-type selections. Each radio button goes through one handler,
 * which shows or hides the filter panels and sets the form height. Lookup tables in the designer
 * DataSet are filled when the form is shown. The country and state combos cascade: picking a
 * country reloads states, and picking a state reloads cities. btnRelatorio_Click assembles one
 * grouped SQL query from string fragments, optionally folds monthly rows into bimesters or
 * semesters through Cria_Bimestre, and hands the result to the Pa_68_01 report.
 */
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public partial class Pa_68_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Query helper shared by every lookup and by the report query; each call reads Tables[0]
        /// of the DataSet it returns.
        /// </summary>
        comandos_sql comandos_Sql = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Company number read from application settings; it filters the seller lookup and every
        /// report query through p.empresa_id.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Quoted UF codes per region, ready to be joined into an SQL IN list; they stay empty
        /// until Pa_68_00_Shown fills them.
        /// </summary>
        public List<string> regiao_sudeste = new List<string>();
        public List<string> regiao_norte = new List<string>();
        public List<string> regiao_nordeste = new List<string>();
        public List<string> regiao_centro_oeste = new List<string>();
        public List<string> regiao_sul = new List<string>();
        public Pa_68_00()
        {
            InitializeComponent();

            // pnAnos is stacked on top of pnPeriodo so the two can swap places: the date pickers
            // serve most modes, and the year combos serve the bimester, semester and year modes.
            pnAnos.Location = pnPeriodo.Location;
            pnAnos.Visible = false;
            pnPeriodo.Visible = true;

            // The region checkboxes and the payment grid occupy the same spot as the
            // country/state/city panels, so MostrarPaineis hides those whenever either of these is
            // shown.
            pnRegioes.Location = pnMundo.Location;
            pnPagamento.Location = pnMundo.Location;

        }


        private void Pa_68_00_Load(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared CheckedChanged handler for all eight filter radio buttons; it picks the panel set
        /// by the sender's Name and resizes the form to fit what is visible.
        /// </summary>
        private void rbPais_CheckedChanged(object sender, EventArgs e)
        {
            // Height for the country, state and city modes; modes that show the taller region or
            // payment panels use 520, and modes that show fewer panels use 370.
            int altura = 429;
            switch ((sender as RadioButton).Name)
            {
                case "rbPais":
                    MostrarPaineis(true, false, false, false, true, false, false);
                    Height = altura;
                    break;

                case "rbEstado":
                    MostrarPaineis(true, true, false, false, true, false, false);
                    Height = altura;
                    break;

                case "rbCidade":
                    MostrarPaineis(true, true, true, false, true, false, false);
                    Height = altura;
                    break;

                case "rbRegiao":
                    MostrarPaineis(false, false, false, true, true, false, false);
                    Height = 520;
                    break;

                case "rbEstrangeiro":
                    MostrarPaineis(false, false, false, false, true, false, false);
                    Height = 370;
                    break;

                // The three period modes share one layout: only the year combos are shown, because
                // their queries filter by year rather than by date.
                case "rbBimestral":
                case "rbSemestral":
                case "rbAnual":
                    MostrarPaineis(false, false, false, false, false, true, false);
                    Height = 370;
                    break;

                case "rbFormaPagto":
                    MostrarPaineis(false, false, false, false, true, false, true);
                    Height = 520;
                    break;
            }
        }


        /// <summary>
        /// Arguments map one-to-one, in order, to the visibility of pnPais, pnEstado, pnCidade,
        /// pnRegioes, pnPeriodo, pnAnos and pnPagamento; no other state changes.
        /// </summary>
        public void MostrarPaineis(bool mostra_pais, bool mostrar_estado, bool mostrar_cidade, bool mostrar_regiao, bool mostrar_periodo, bool mostrar_anos, bool mostrar_pagto)
        {
            pnPais.Visible = mostra_pais;
            pnEstado.Visible = mostrar_estado;
            pnCidade.Visible = mostrar_cidade;
            pnRegioes.Visible = mostrar_regiao;
            pnPeriodo.Visible = mostrar_periodo;
            pnAnos.Visible = mostrar_anos;
            pnPagamento.Visible = mostrar_pagto;
        }

        /// <summary>
        /// Rebuilds the state list for the chosen country, which in turn feeds comboEstado through
        /// bsEstado.
        /// </summary>
        private void comboPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows are cleared before the merge so states from the previously chosen country do
            // not remain in the list.
            dtEstado.Rows.Clear();
            if (comboPais.SelectedValue != null)
            {
                // MissingSchemaAction.Add lets nome_estado, which the designer table lacks, be
                // added as a column during the merge.
                dtEstado.Merge(comandos_Sql.RetornaDataSet("SELECT record_id,uf, nome_estado FROM estados WHERE pais_id =  " + comboPais.SelectedValue?.ToString()).Tables[0], true, MissingSchemaAction.Add);

                DataRow dtr = dtEstado.NewRow();
                dtr["record_id"] = 0;
                dtr["uf"] = "TODOS";
                dtEstado.Rows.Add(dtr);
            }
        }

        /// <summary>
        /// Rebuilds the city list for the chosen state, using comboEstado's record_id as estado_id.
        /// </summary>
        private void comboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtCidade.Rows.Clear();

            if (comboEstado.SelectedValue != null)
            {
                // Only nome_cidade is selected, so record_id in dtCidade stays empty and
                // btnRelatorio_Click compares cities by their text.
                dtCidade.Merge(comandos_Sql.RetornaDataSet("SELECT nome_cidade FROM cidades WHERE estado_id = " + comboEstado.SelectedValue?.ToString() + " ORDER BY nome_cidade ").Tables[0], true, MissingSchemaAction.Add);

                // The "TODAS" row is appended after the ordered names, so it always sits last; in
                // the city mode it means "every city of the chosen state".
                DataRow dtr = dtCidade.NewRow();
                dtr["nome_cidade"] = "TODAS";
                dtCidade.Rows.Add(dtr);
            }
        }

        private void comboCidade_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads every lookup once the form is visible: countries, sellers, region lists, year
        /// combos and payment types. It then applies the default country layout and selects the
        /// starting country.
        /// </summary>
        private void Pa_68_00_Shown(object sender, EventArgs e)
        {
            // Index 0 is "Nenhum", so reports start with no extra grouping column.
            comboAgrupamento.SelectedIndex = 0;

            dtPais.Rows.Clear();
            dtPais.Merge(comandos_Sql.RetornaDataSet("SELECT record_id, nome FROM pais ORDER BY nome ").Tables[0], true, MissingSchemaAction.Add);
            // Called directly so dtEstado is filled for whichever country is current right after
            // the merge, without waiting for a selection event.
            comboPais_SelectedIndexChanged(new object(), new EventArgs());

            dtVendedores.Rows.Clear();
            // Each seller row arrives with selecionado = true, so by default every seller is
            // ticked in gridVendedores.
            dtVendedores.Merge(comandos_Sql.RetornaDataSet("SELECT ec.numero,d.nome, true AS selecionado FROM empresa_clientes ec, diversos d WHERe d.record_id = ec.cliente_id AND ec.empresa_id = " + Empresa.ToString() + " AND ec.tipo_cadastro = 4").Tables[0], true, MissingSchemaAction.Add);

            // Codes are stored with their quotes, e.g. "'AC'", so string.Join(",", ...) yields a
            // valid SQL IN list without further quoting.
            regiao_norte.Add("'AC'");
            regiao_norte.Add("'AP'");
            regiao_norte.Add("'AM'");
            regiao_norte.Add("'PA'");
            regiao_norte.Add("'RO'");
            regiao_norte.Add("'RR'");
            regiao_norte.Add("'TO'");

            regiao_nordeste.Add("'AL'");
            regiao_nordeste.Add("'BA'");
            regiao_nordeste.Add("'CE'");
            regiao_nordeste.Add("'MA'");
            regiao_nordeste.Add("'PB'");
            regiao_nordeste.Add("'PE'");
            regiao_nordeste.Add("'PI'");
            regiao_nordeste.Add("'RN'");
            regiao_nordeste.Add("'SE'");

            regiao_centro_oeste.Add("'GO'");
            regiao_centro_oeste.Add("'MT'");
            regiao_centro_oeste.Add("'MS'");
            regiao_centro_oeste.Add("'DF'");

            regiao_sudeste.Add("'ES'");
            regiao_sudeste.Add("'MG'");
            regiao_sudeste.Add("'RJ'");
            regiao_sudeste.Add("'SP'");

            regiao_sul.Add("'PR'");
            regiao_sul.Add("'RS'");
            regiao_sul.Add("'SC'");

            // One entry per year from the current year down to 1991. Index 0 is therefore the
            // current year in both combos, so the default range is a single year.
            for (int i = DateTime.Now.Year; i > 1990; i--)
            {
                comboInicial.Items.Add(i);
                comboFinal.Items.Add(i);
            }

            comboInicial.SelectedIndex = 0;
            comboFinal.SelectedIndex = 0;


            dtPagamento.Rows.Clear();
            // Payment types come in already ticked, and they feed both gridPagamento and the
            // cx.tipo filter of the payment mode.
            dtPagamento.Merge(comandos_Sql.RetornaDataSet(" SELECT item, descricao, true as selecionado FROM tabelasitens WHERE tabela_id = 25  AND item NOT IN(7, 11, 12, 13, 14, 15, 16, 17, 18) ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);

            // The designer sets rbPais.Checked before attaching CheckedChanged, so its layout is
            // never applied by an event; this call applies it by hand.
            rbPais_CheckedChanged(rbPais, new EventArgs());

            // Selecting the country at the end raises comboPais_SelectedIndexChanged, which loads
            // its states.
            comboPais.SelectedValue = 31;
        }

        /// <summary>
        /// Builds one SELECT from fragments. campo is the label column, agrupamento is the
        /// observacao column, tipo_local and parametros_extra are filters, vendedor and condicao
        /// restrict sellers and payment types, and campo_group and order_by close the query. The
        /// empty fragments simply drop out of the concatenation.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            string tipo_local = "";
            string campo = "";
            string campo_group = "";
            string condicao = "";
            string tipo_agrupamento = "";
            string outras_tabelas = "";
            string parametros_extra = "";


            string order_by = "";
            string agrupamento = "";
            string vendedor = "";
            string formaPagto = "";

            if (rbPais.Checked)
            {
                campo = "ps.nome AS campo ";
                campo_group = "ps.nome";
                tipo_local = " AND ps.nome = '" + comboPais.Text.Replace("'", "''") + "'";
                tipo_agrupamento = "País";
                // The end date is widened to one second before the next midnight, so orders on the
                // last chosen day fall inside BETWEEN; for example, an end date of day D becomes D
                // 23:59:59.
                parametros_extra = " AND p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
            }
            else if (rbEstado.Checked)
            {
                campo = "e.uf AS campo";
                campo_group = "e.uf";

                parametros_extra = " AND p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";

                tipo_local = " AND ps.nome = '" + comboPais.Text.Replace("'", "''") + "'";
                if (comboEstado.SelectedValue.ToString() != "0")
                {
                    tipo_local += " AND e.uf = '" + comboEstado.Text.Replace("'", "''") + "'";
                }

                tipo_agrupamento = "Estado";
            }
            else if (rbCidade.Checked)
            {
                campo = "c.nome_cidade AS campo, e.uf";
                campo_group = "c.nome_cidade, e.uf";

                parametros_extra = " AND p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";

                // "TODAS" is the appended city row; choosing it filters by the chosen state only.
                if (comboCidade.Text != "TODAS")
                {
                    tipo_local = " AND c.nome_cidade = '" + comboCidade.Text.Replace("'", "''") + "' AND e.uf = '" + comboEstado.Text.Replace("'", "''") + "'";
                }
                else
                {
                    tipo_local = " AND e.uf = '" + comboEstado.Text.Replace("'", "''") + "'";
                }

                tipo_agrupamento = "Cidade";
                order_by = " ORDER BY c.nome_cidade, e.uf";

            }
            else if (rbRegiao.Checked)
            {
                // At least one region box must be ticked, because an empty list would produce
                // "IN()".
                if (!cbNorte.Checked && !cbSul.Checked && !cbSudeste.Checked && !cbCentroOeste.Checked && !cbNordeste.Checked)
                {
                    MessageBox.Show("Selecione uma região!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                parametros_extra = " AND p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
                // The CASE turns each UF into its region name so rows group per region; the same
                // expression is repeated in campo_group because GROUP BY needs the expression, not
                // the alias.
                campo = " CASE WHEN e.uf IN ('AC','AP','AM','PA','RO','RR','TO') THEN 'NORTE' " +
                        " WHEN e.uf IN('AL','BA','CE','MA','PB','PE','PI','RN','SE') THEN 'NORDESTE' " +
                        "WHEN e.uf IN('PR','RS','SC') THEN 'SUL' " +
                        " WHEN e.uf IN('SP','RJ', 'ES','MG') THEN 'SUDESTE' " +
                        "WHEN e.uf IN('MS','MT','GO','DF')THEN 'CENTRO-OESTE' END " +
                        " AS campo";

                campo_group = " CASE " +
                        "WHEN e.uf IN ('AC','AP','AM','PA','RO','RR','TO') THEN 'NORTE' " +
                       " WHEN e.uf IN('AL','BA','CE','MA','PB','PE','PI','RN','SE') THEN 'NORDESTE' " +
                       "WHEN e.uf IN('PR','RS','SC') THEN 'SUL' " +
                       " WHEN e.uf IN('SP','RJ', 'ES','MG') THEN 'SUDESTE' " +
                       "WHEN e.uf IN('MS','MT','GO','DF')THEN 'CENTRO-OESTE' END ";

                List<string> regioes = new List<string>();

                if (cbNorte.Checked)
                {
                    regioes.AddRange(regiao_norte);
                }

                if (cbNordeste.Checked)
                {
                    regioes.AddRange(regiao_nordeste);
                }

                if (cbCentroOeste.Checked)
                {
                    regioes.AddRange(regiao_centro_oeste);
                }

                if (cbSudeste.Checked)
                {
                    regioes.AddRange(regiao_sudeste);
                }

                if (cbSul.Checked)
                {
                    regioes.AddRange(regiao_sul);
                }

                // Concatenates the lists of the ticked regions; for example, Norte plus Sul gives
                // ten quoted codes, the seven northern ones followed by PR, RS and SC.
                tipo_local = " AND e.uf IN(" + string.Join(",", regioes) + ") ";

                tipo_agrupamento = "Região";
            }
            else if (rbEstrangeiro.Checked)
            {
                campo = " ps.nome AS campo";
                campo_group = "ps.nome";

                tipo_agrupamento = "Estrangeiro";
                // The foreign mode excludes the country by its stored name 'BRASIL' and ignores
                // the country combo.
                tipo_local = " AND ps.nome <>'BRASIL'";
                parametros_extra = " AND p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
            }
            else if (rbBimestral.Checked || rbSemestral.Checked)
            {
                // Bimester and semester modes group by year and month here, and the fold into
                // periods happens after the query; the date pickers are not used, and the year
                // range comes from the combos.
                campo = " date_part('year',emissao) AS ano,date_part('month',emissao) AS mes ";
                campo_group = " date_part('year',emissao),date_part('month',emissao) ";
                tipo_agrupamento = "Bimestral";
                parametros_extra = " AND date_part('year',emissao) BETWEEN " + comboInicial.Text + " AND " + comboFinal.Text;
            }
            else if (rbAnual.Checked)
            {
                // Warns when the start year is greater than the end year.
                if (Convert.ToInt32(comboInicial.Text) > Convert.ToInt32(comboFinal.Text))
                {
                    MessageBox.Show("O ano inicial não pode ser maior que o ano final!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The year is cast to varchar because it becomes the report's text label column
                // campo.
                campo = " CAST(date_part('year',emissao) AS varchar) AS campo";
                campo_group = " date_part('year',emissao)";
                tipo_local = " AND date_part('year',emissao) BETWEEN " + comboInicial.Text + " AND " + comboFinal.Text;
                tipo_agrupamento = "Anual";
                // The date pickers play no part in this mode; the year range sits in tipo_local
                // instead.
                parametros_extra = "";
            }
            else if (rbFormaPagto.Checked)
            {
                campo = " ti.descricao as campo";
                outras_tabelas = ", caixa_movimento cx, tabelasitens ti";
                campo_group = " ti.descricao";


                // Joins each order to its first-installment cash movement with a positive
                // caixa_id, and labels it through tabelasitens table 25, so each order is counted
                // once under its payment type.
                formaPagto = " AND p.empresa_id = cx.empresa_id AND p.uso = cx.uso " +
                         " AND p.pedido = cx.pedido AND ti.tabela_id = 25 " +
                         "AND ti.item = cx.tipo  AND cx.parcela = 1 AND cx.caixa_id > 0 ";

                parametros_extra = " AND p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";

                condicao = "";
                List<int> forma_pagto = new List<int>();

                for (int i = 0; i < dtPagamento.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtPagamento.Rows[i]["selecionado"]))
                    {
                        forma_pagto.Add(Convert.ToInt32(dtPagamento.Rows[i]["item"]));
                    }
                }

                // When no payment type is ticked, no cx.tipo filter is added and all types are
                // reported.
                if (forma_pagto.Count > 0)
                {
                    condicao = " AND cx.tipo IN(" + string.Join(",", forma_pagto) + ")";
                }
            }

            // Adds an observacao column and the matching GROUP BY terms; a later order_by here
            // replaces the one set by the city mode.
            switch (comboAgrupamento.Text)
            {
                case "Estado":
                    agrupamento = ",ps.nome, e.uf AS observacao";
                    order_by = " ORDER BY e.uf";
                    // In the state mode e.uf is already in campo_group, so only ps.nome is added
                    // to avoid grouping by the same column twice.
                    if (!rbEstado.Checked)
                    {
                        campo_group += ",ps.nome, e.uf";
                    }
                    else
                    {
                        campo_group += ",ps.nome";
                    }
                    break;
                case "Cidade":
                    agrupamento = ",c.nome_cidade AS observacao, e.uf ";
                    order_by = " ORDER BY c.nome_cidade, e.uf";
                    // Same reasoning as the state case: the city mode already groups by
                    // c.nome_cidade and e.uf.
                    if (!rbCidade.Checked)
                    {
                        campo_group += ",c.nome_cidade, e.uf";
                    }
                    break;
                case "Mês":
                    // Builds a label such as "5/Y" (month/year), which Cria_Bimestre copies as
                    // observacao when folding.
                    agrupamento = ",(CAST (DATE_PART('month',emissao) AS varchar) || '/' ||  CAST(DATE_PART('year', emissao) AS varchar)) AS observacao";
                    campo_group += ",  DATE_PART('year', emissao), DATE_PART('month', emissao)";
                    order_by = " ORDER BY DATE_PART('year', emissao), DATE_PART('month', emissao)";
                    break;

            }


            vendedor = "";
            // The seller filter applies only when the box is ticked and at least one seller is
            // selected; otherwise every seller is included.
            if (ckPesquisarVendedor.Checked)
            {

                List<int> selecionados = new List<int>();

                for (int i = 0; i < dtVendedores.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtVendedores.Rows[i]["selecionado"]))
                    {
                        selecionados.Add(Convert.ToInt32(dtVendedores.Rows[i]["numero"]));
                    }
                }

                if (selecionados.Count > 0)
                    vendedor = " AND p.vendedor in(" + string.Join(",", selecionados) + ")";
            }

            // "Nenhum" leaves agrupamento empty; an empty observacao column is still added so the
            // result always has that column.
            if (agrupamento == "")
            {
                agrupamento = ", '' as observacao ";
            }

            // Orders are counted and summed per group, restricted to uso 1, situacao true, and the
            // client's type-1 address, matched to city, state and country by name and UF.
            string sql = " SELECT COUNT(p.pedido) AS quantidade_pedido, SUM(p.total_pedido) AS total_pedido, " +
              campo + agrupamento +
                " FROM pedido p, diversos_enderecos de, cidades c, estados e, pais ps " + outras_tabelas +
                " WHERE p.uso = 1 AND p.cliente_id = de.empresa_id AND p.situacao = true " +
                " AND ps.record_id = e.pais_id " +
                " AND e.uf = de.estado AND de.tipo_endereco = 1 " +
                " AND c.nome_cidade = de.cidade AND c.estado_id = e.record_id" + formaPagto + " AND p.empresa_id = " + Empresa.ToString() + tipo_local + parametros_extra + vendedor + condicao + " GROUP BY  " + campo_group + order_by;

            DataTable dtRelatorio = new DataTable();
            dtRelatorio.Merge(comandos_Sql.RetornaDataSet(sql).Tables[0]);

            // In bimester mode the monthly rows are replaced by six sums per year; the clone does
            // not have the campo column that Cria_Bimestre's rows carry, and
            // MissingSchemaAction.Add brings it in.
            if (rbBimestral.Checked)
            {
                DataTable bimestre = dtRelatorio.Clone();

                bimestre.Merge(Cria_Bimestre("1° Bimestre/", dtRelatorio, "1,2"), true, MissingSchemaAction.Add);
                bimestre.Merge(Cria_Bimestre("2° Bimestre/", dtRelatorio, "3,4"), true, MissingSchemaAction.Add);
                bimestre.Merge(Cria_Bimestre("3° Bimestre/", dtRelatorio, "5,6"), true, MissingSchemaAction.Add);
                bimestre.Merge(Cria_Bimestre("4° Bimestre/", dtRelatorio, "7,8"), true, MissingSchemaAction.Add);
                bimestre.Merge(Cria_Bimestre("5° Bimestre/", dtRelatorio, "9,10"), true, MissingSchemaAction.Add);
                bimestre.Merge(Cria_Bimestre("6° Bimestre/", dtRelatorio, "11,12"), true, MissingSchemaAction.Add);

                dtRelatorio.Rows.Clear();
                // Clearing rows keeps the columns, so the merge re-adds the folded rows and the
                // campo column into the same table the report receives.
                dtRelatorio.Merge(bimestre, true, MissingSchemaAction.Add);
            }
            else if (rbSemestral.Checked)
            {
                // Semester mode uses the same folding with two halves of six months each.
                DataTable semestre = dtRelatorio.Clone();

                semestre.Merge(Cria_Bimestre("1° Semestre/", dtRelatorio, "1,2,3,4,5,6"), true, MissingSchemaAction.Add);
                semestre.Merge(Cria_Bimestre("2° Semestre/", dtRelatorio, "7,8,9,10,11,12"), true, MissingSchemaAction.Add);

                dtRelatorio.Rows.Clear();
                dtRelatorio.Merge(semestre, true, MissingSchemaAction.Add);
            }


            // The report opens only when there are rows; its pedido_item table takes dtRelatorio,
            // and its campo parameter takes the mode name in tipo_agrupamento.
            if (dtRelatorio.Rows.Count > 0)
            {
                Pa_68_01 mapa = new Pa_68_01();
                mapa.Database.Tables["pedido_item"].SetDataSource(dtRelatorio);
                mapa.DataDefinition.ParameterFields["campo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_agrupamento));
                relatorios_crystal.AbreTela(mapa);
            }
            else
            {
                MessageBox.Show("Nenhum registro encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Folds monthly rows into a single period. For each group key (state, city with UF, or
        /// month) and each year from comboInicial to comboFinal, it sums the rows whose month is in
        /// mes_bimestre into one row labelled Bimestre + year. For example, with "5,6", May at 3
        /// orders/100 and June at 2 orders/50 become one row with 5 orders and 150, labelled "3°
        /// Bimestre/Y". Keys with no matching rows produce nothing, and a start year above the end
        /// year yields an empty table.
        /// </summary>
        public DataTable Cria_Bimestre(string Bimestre, DataTable dtRelatorio, string mes_bimestre)
        {
            DataTable novo_relatorio = dtRelatorio.Clone();
            // The clone copies ano, mes, quantidade_pedido, total_pedido and observacao; campo is
            // added because the bimester query returns no label column.
            novo_relatorio.Columns.Add("campo", typeof(string));

            string obs = "";
            switch (comboAgrupamento.Text)
            {
                case "Estado":

                    // In the state grouping observacao holds e.uf, so PegaEstado collects the
                    // distinct states from it.
                    DataTable dtEstado = PegaEstado(dtRelatorio);

                    for (int i = 0; i < dtEstado.Rows.Count; i++)
                    {
                        for (int j = Convert.ToInt32(comboInicial.Text); j <= Convert.ToInt32(comboFinal.Text); j++)
                        {
                            decimal soma_quantidade_pedido = 0;
                            decimal soma_total_pedido = 0;

                            // The filter joins the year, the month list and the state code into a
                            // DataTable.Select expression, doubling any quote inside the code.
                            DataRow[] dr = dtRelatorio.Select("ano = " + j.ToString() + " AND mes IN (" + mes_bimestre + ") AND observacao ='" + dtEstado.Rows[i]["uf"]?.ToString().Replace("'", "''") + "'");
                            if (dr.Length > 0)
                            {
                                DataRow drNew = novo_relatorio.NewRow();

                                foreach (DataRow row in dr)
                                {
                                    soma_quantidade_pedido += Convert.ToDecimal(row["quantidade_pedido"]);
                                    soma_total_pedido += Convert.ToDecimal(row["total_pedido"]);
                                    // Every matched row has the same key, so the last observacao
                                    // read is the group's own label.
                                    obs = row["observacao"].ToString();
                                }

                                drNew["observacao"] = obs;
                                drNew["quantidade_pedido"] = soma_quantidade_pedido;
                                drNew["total_pedido"] = soma_total_pedido;
                                drNew["campo"] = (Bimestre + j.ToString());

                                novo_relatorio.Rows.Add(drNew);
                            }

                        }
                    }

                    break;
                case "Cidade":

                    DataTable dtCidade = PegaCidadeEstado(dtRelatorio);

                    for (int i = 0; i < dtCidade.Rows.Count; i++)
                    {
                        for (int j = Convert.ToInt32(comboInicial.Text); j <= Convert.ToInt32(comboFinal.Text); j++)
                        {
                            decimal soma_quantidade_pedido = 0;
                            decimal soma_total_pedido = 0;

                            // City rows are matched on both the name (held in observacao) and uf,
                            // so cities with the same name in different states stay separate.
                            DataRow[] dr = dtRelatorio.Select("ano = " + j.ToString() + " AND mes IN (" + mes_bimestre + ") AND observacao ='" + dtCidade.Rows[i]["cidade"]?.ToString().Replace("'", "''") + "' AND uf = '" + dtCidade.Rows[i]["uf"]?.ToString().Replace("'", "''") + "'");
                            if (dr.Length > 0)
                            {
                                DataRow drNew = novo_relatorio.NewRow();

                                foreach (DataRow row in dr)
                                {
                                    soma_quantidade_pedido += Convert.ToDecimal(row["quantidade_pedido"]);
                                    soma_total_pedido += Convert.ToDecimal(row["total_pedido"]);
                                    obs = row["observacao"].ToString();
                                }

                                drNew["observacao"] = obs;
                                drNew["quantidade_pedido"] = soma_quantidade_pedido;
                                drNew["total_pedido"] = soma_total_pedido;
                                drNew["campo"] = (Bimestre + j.ToString());

                                novo_relatorio.Rows.Add(drNew);
                            }
                        }
                    }
                    break;
                case "Nenhum":
                    for (int j = Convert.ToInt32(comboInicial.Text); j <= Convert.ToInt32(comboFinal.Text); j++)
                    {
                        decimal soma_quantidade_pedido = 0;
                        decimal soma_total_pedido = 0;

                        // With no grouping, one row is produced per year for the period, summing
                        // every matching month.
                        DataRow[] dr = dtRelatorio.Select("ano = " + j.ToString() + " AND mes IN (" + mes_bimestre + ")");
                        if (dr.Length > 0)
                        {
                            DataRow drNew = novo_relatorio.NewRow();

                            foreach (DataRow row in dr)
                            {
                                soma_quantidade_pedido += Convert.ToDecimal(row["quantidade_pedido"]);
                                soma_total_pedido += Convert.ToDecimal(row["total_pedido"]);
                            }

                            drNew["observacao"] = "";
                            drNew["quantidade_pedido"] = soma_quantidade_pedido;
                            drNew["total_pedido"] = soma_total_pedido;
                            drNew["campo"] = (Bimestre + j.ToString());

                            novo_relatorio.Rows.Add(drNew);
                        }
                    }
                    break;
                case "Mês":
                    // For the month grouping each output row stays a single month: the extra mes
                    // and ano terms narrow the period to one month, and months outside
                    // mes_bimestre match nothing.
                    DataTable dtMes = PegaMesAno(dtRelatorio);

                    for (int i = 0; i < dtMes.Rows.Count; i++)
                    {
                        for (int j = Convert.ToInt32(comboInicial.Text); j <= Convert.ToInt32(comboFinal.Text); j++)
                        {
                            decimal soma_quantidade_pedido = 0;
                            decimal soma_total_pedido = 0;

                            DataRow[] dr = dtRelatorio.Select("ano = " + j.ToString() + " AND mes IN (" + mes_bimestre + ") AND mes = " + dtMes.Rows[i]["mes"]?.ToString() + " AND ano = " + dtMes.Rows[i]["ano"]?.ToString());
                            if (dr.Length > 0)
                            {
                                DataRow drNew = novo_relatorio.NewRow();

                                foreach (DataRow row in dr)
                                {
                                    soma_quantidade_pedido += Convert.ToDecimal(row["quantidade_pedido"]);
                                    soma_total_pedido += Convert.ToDecimal(row["total_pedido"]);
                                    obs = row["observacao"].ToString();
                                }

                                drNew["observacao"] = obs;
                                drNew["quantidade_pedido"] = soma_quantidade_pedido;
                                drNew["total_pedido"] = soma_total_pedido;
                                drNew["campo"] = (Bimestre + j.ToString());

                                novo_relatorio.Rows.Add(drNew);
                            }
                        }
                    }
                    break;
            }

            return novo_relatorio;
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void gridPagamento_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Returns the distinct (uf, city) pairs found in the report rows; the city comes from
        /// observacao, and anonymous types compare by value, so Distinct removes repeated pairs.
        /// </summary>
        public DataTable PegaCidadeEstado(DataTable dtRelatorio)
        {
            // Field<string> requires a uf column, which only the "Cidade" grouping adds to the
            // query.
            var uniqueRows = (from row in dtRelatorio.AsEnumerable()
                              select new
                              {
                                  uf = row.Field<string>("uf"),
                                  nome_cidade = row.Field<string>("observacao"),
                              }).Distinct();

            DataTable dtEstado = new DataTable();
            dtEstado.Columns.Add("uf", typeof(string));
            dtEstado.Columns.Add("cidade", typeof(string));

            DataRow dr;

            foreach (var item in uniqueRows.Distinct().AsQueryable())
            {
                dr = dtEstado.NewRow();
                dr["uf"] = item.uf;
                dr["cidade"] = item.nome_cidade;

                dtEstado.Rows.Add(dr);
            }

            return dtEstado;
        }

        /// <summary>
        /// Returns the distinct state codes held in observacao for the state grouping.
        /// </summary>
        public DataTable PegaEstado(DataTable dtRelatorio)
        {
            var uniqueRows = (from row in dtRelatorio.AsEnumerable()
                              select new
                              {
                                  uf = row.Field<string>("observacao"),
                              }).Distinct();

            DataTable dtEstado = new DataTable();
            dtEstado.Columns.Add("uf", typeof(string));

            DataRow dr;

            foreach (var item in uniqueRows.Distinct().AsQueryable())
            {
                dr = dtEstado.NewRow();
                dr["uf"] = item.uf;

                dtEstado.Rows.Add(dr);
            }

            return dtEstado;
        }

        /// <summary>
        /// Returns the distinct month/year pairs of the bimester or semester query, stored as
        /// strings for building Select filters.
        /// </summary>
        public DataTable PegaMesAno(DataTable dtRelatorio)
        {
            var uniqueRows = (from row in dtRelatorio.AsEnumerable()
                              select new
                              {
                                  // Read as double because that is the type Field<double> expects
                                  // for the date_part columns of the query.
                                  mes = row.Field<double>("mes"),
                                  ano = row.Field<double>("ano"),
                              }).Distinct();

            DataTable dtMesAno = new DataTable();
            dtMesAno.Columns.Add("mes", typeof(string));
            dtMesAno.Columns.Add("ano", typeof(string));

            DataRow dr;

            foreach (var item in uniqueRows.Distinct().AsQueryable())
            {
                dr = dtMesAno.NewRow();
                // The month is converted to int first, so a value such as 5.0 is written as "5" in
                // the string column.
                dr["mes"] = Convert.ToInt32(item.mes);
                dr["ano"] = item.ano;

                dtMesAno.Rows.Add(dr);
            }

            return dtMesAno;
        }

        /// <summary>
        /// Sets selecionado on every payment row to the checkbox state, so ticking it selects all
        /// types and clearing it deselects all.
        /// </summary>
        private void ckDesmarcar_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dtPagamento.Rows.Count; i++)
            {
                dtPagamento.Rows[i]["selecionado"] = ckDesmarcar.Checked;
            }
        }
    }


}
