/*
 * Collects a report's filter choices and turns them into SQL that loads financial titles into
 * Titulos. The filters are a date range, receivable or payable, departments, titleholders,
 * accounts, cities, payment method and blocked clients. The Shown handler loads lookup tables and
 * binds every combo and grid. The add and remove handlers then fill the in-memory lists
 * dt_lista_titular, dt_lista_rec and dt_lista_departamentos. ChamaRelatorio validates the form,
 * calls CarregaTitulos, fixes the signs of saldo and valor_baixa in dts4.titulos, and passes the
 * result to impressao. CarregaTitulos either lists open titles (saldo > 0) or, when ckRecebidos is
 * checked, paid titles with the total of their movements.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dataset;
using Mestre;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;
using Meus_Controles;
using System.Threading.Tasks;
using static System.Windows.Forms.DataGridView;

namespace financeiro
{
    public partial class Fi_13_00 : Form_pai2
    {
        /// <summary>
        /// Loads every type '4' mensagens row of the company, ordered by sequencia, into
        /// dt_departamentos and merges them into the selection list. The Shown handler clears that
        /// list right after loading, so only the combo keeps the full set.
        /// </summary>
        private void carrega_departamentos()
        {
            comandos_sql Acsql = new comandos_sql();
            dt_departamentos = Acsql.RetornaDataSet("SELECT  * FROM    mensagens WHERE empresa_id = " + Empresa_id + " AND tipo = '4' ORDER BY sequencia").Tables[0];
            dt_lista_departamentos.Merge(dt_departamentos);


        }
        
        /// <summary>
        /// passou_entrada stays false while the controls are bound, so cbPais_SelectedIndexChanged
        /// does nothing until the end. Parallel.Invoke returns only after all four loaders finish,
        /// so the tables bound below are already filled.
        /// </summary>
        private void Fi_13_00_Shown(object sender, EventArgs e)
        {
            passou_entrada = false;
            carrega_clientes();

            ParallelOptions opcoes = new ParallelOptions();
            opcoes.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(() => carrega_clientes(), () => carrega_contas(), () => carrega_pais(), () => carrega_departamentos());
            CarregarFormasPagto();

            // The department filter must start empty. In CarregaTitulos any row in this list
            // switches the query to the department joins.
            dt_lista_departamentos.Rows.Clear();
            
            dt_lista_titular.Rows.Clear();
            titularesBindingSource.DataSource = dt_lista_titular;
            grid_titular.DataSource = titularesBindingSource;

            contasBindingSource.DataSource = dtContas;
            comboConta.DataSource = contasBindingSource;
            comboConta.DisplayMember = "descricao";
            comboConta.ValueMember = "auxiliar";
            // No account is preselected, so btn_add_conta_rec_Click sees empty text and adds
            // nothing until the user picks one.
            comboConta.SelectedIndex = -1;

            paisBindingSource.DataSource = dtPais;
            cbPais.DataSource = paisBindingSource;
            cbPais.DisplayMember = "nome";
            cbPais.ValueMember = "record_id";

            cb_titular.DataSource = cb_clientesBindingSource;
            cb_titular.DisplayMember = "nome";
            cb_titular.ValueMember = "record_id";

            dt_lista_rec.Clear();
            lista_recBindingSource.DataSource = dt_lista_rec;
            grid_recebidas.DataSource = lista_recBindingSource;

            // The city table gets its schema here rather than from a query. Its cidade column is
            // what CarregaTitulos reads.
            dt_lista_cidade.Columns.Add("pais", typeof(string));
            dt_lista_cidade.Columns.Add("estado", typeof(string));
            dt_lista_cidade.Columns.Add("cidade", typeof(string));

            lista_cidadeBindingSource.DataSource = dt_lista_cidade;
            grid_cidade.DataSource = lista_cidadeBindingSource;

            lista_departamentoBindingSource.DataSource = dt_lista_departamentos;
            grid_dpto.DataSource = lista_departamentoBindingSource;

            // The combo is bound to the full department table, with sequencia as its value.
            // sequencia is the same field CarregaTitulos collects from the selection list.
            cb_departamento.DataSource = dt_departamentos;
            cb_departamento.DisplayMember = "descricao";
            cb_departamento.ValueMember = "sequencia";

            // The flag is set before the country text is assigned, so selecting the "BRASIL" item
            // runs cbPais_SelectedIndexChanged and loads the states.
            passou_entrada = true;

            if (dtPais.Rows.Count > 0)
                cbPais.Text = "BRASIL";
        }

        /// <summary>
        /// Reads all three radio buttons, so the result is the same whichever one raised the click.
        /// The account combo is filtered by situacao: 1 for receivable accounts and 2 for payable
        /// ones. The department panel is enabled only for receivables.
        /// </summary>
        private void radioTodos_Click(object sender, EventArgs e)
        {
            if (radioTodos.Checked)
            {
                panel_contas.Enabled = false;
            }
            if (radioReceber.Checked || radioPagar.Checked)
            {
                panel_contas.Enabled = true;
                if (radioReceber.Checked)
                {
                    contasBindingSource.Filter = "situacao = 1";
                    contasBindingSource.Sort = "descricao Asc";
                    contasBindingSource.EndEdit();
                    painel_departamento.Enabled = true;
                }
                if (radioPagar.Checked)
                {
                    contasBindingSource.Filter = "situacao = 2";
                    contasBindingSource.Sort = "descricao Asc";
                    contasBindingSource.EndEdit();
                    painel_departamento.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Each filter is built as a string that starts with " AND " or is empty, so the strings
        /// can be appended to a WHERE clause in any order. Departments, titleholders, accounts and
        /// cities become comma-separated IN lists. The result replaces Titulos, and dts4.titulos is
        /// cleared on the way.
        /// </summary>
        void CarregaTitulos()
        {
            departamento = false;
            // Chooses which date the BETWEEN range tests: issue date (c.data) or due date
            // (t.vencimento). The end bound is the last second of the final day. For example, a
            // final date of 10/03 becomes 10/03 23:59:59.
            string campo_data_e = radioEmissao.Checked ? " AND c.data " : " AND t.vencimento";
            string campo_titular = "";
            string tabela_t = "";
            string msg_t = "";
            string codigos = "";
            string codigo_auxiliares = "";
            string filtro_contas = "";
            string codigo_auxiliares_rec = "";
            string cidade_r = "";
            string cidade_t = "";
            string cond_bloq_clientes_t = "";

            string filtro_adicional_caixa = "";
            string filtro_adicional = "";
            // When the box is checked no blocked-client condition is added; otherwise only clients
            // with ec.bloqueio = false remain.
            if (ckTituloClienteBloqueado.Checked)
            {
                cond_bloq_clientes_t = " ";
            }
            else
            {
                cond_bloq_clientes_t = " AND ec.bloqueio = false";
            }

            if (ckFormaPagto.Checked)
            {
                if (cbFormaPagto.Text != "TODOS")
                {
                    DataRow[] res;
                    res = dtFormasPagto.Select("descricao = '" + cbFormaPagto.Text + "'");
                    if (res.Length>0)
                    {
                        filtro_adicional_caixa = " AND c.tipo = " + res[0]["item"]?.ToString();
                    }
                }
            }

            #region departamento
            // The department join applies only to open titles. It links each title to its order,
            // the order's seller and the seller's department, and exposes the department
            // description as complemento. For example, selected sequencias 3 and 7 give
            // "m.sequencia in (3,7)".
            if (dt_lista_departamentos.Rows.Count > 0 && !ckRecebidos.Checked)
            {
                departamento = true;
                campo_titular += " m.descricao AS complemento,";

                tabela_t = " ,pedido p,empresa_clientes ecv,mensagens m ";
                for (int i = 0; i < dt_lista_departamentos.Rows.Count; i++)
                {
                    codigos = (codigos.Length == 0 ? dt_lista_departamentos.Rows[i]["sequencia"].ToString() :
                        codigos + "," + dt_lista_departamentos.Rows[i]["sequencia"].ToString());
                }
                msg_t = " AND p.empresa_id = c.empresa_id " +
                        " AND p.uso = 1 " +
                        " AND p.pedido = c.pedido AND ecv.empresa_id =p.empresa_id AND ecv.numero = p.vendedor AND ecv.tipo_cadastro = 4 AND m.tipo = '4' " +
                        " AND m.sequencia = ecv.id_departamento AND m.empresa_id = p.empresa_id " +
                        " AND m.sequencia in (" + codigos + ")";
            }
            else
            {
                // Both CASE branches give an empty string, so the query still returns a
                // complemento column of the same name when there is no department join.
                campo_titular += " CASE WHEN c.valor <> 0 THEN '' ELSE '' END AS complemento,";
                
            }
            #endregion
            #region titular

            // Titleholder and account filters are used only when the city option is off; with
            // ck_cidade checked, only the city list filters.
            if (!ck_cidade.Checked)
            {
                if (dt_lista_titular.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_lista_titular.Rows.Count; i++)
                    {
                        // Builds the IN list with no leading comma: the first id starts the string
                        // and each later id is prefixed with ",".
                        codigo_auxiliares = (codigo_auxiliares.Length == 0 ? dt_lista_titular.Rows[i]["record_id"].ToString() :
                            codigo_auxiliares + "," + dt_lista_titular.Rows[i]["record_id"].ToString());
                    }
                    filtro_adicional = " AND c.diversos_id in (" + codigo_auxiliares + ")";
                }
                if (dt_lista_rec.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_lista_rec.Rows.Count; i++)
                    {
                        codigo_auxiliares_rec = (codigo_auxiliares_rec.Length == 0 ? dt_lista_rec.Rows[i]["auxiliar"].ToString() : codigo_auxiliares_rec + "," + dt_lista_rec.Rows[i]["auxiliar"].ToString());
                    }
                    filtro_contas = " AND c.auxiliar_conta in (" + codigo_auxiliares_rec + ")";
                }
            }
            else
            {
                if (dt_lista_cidade.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_lista_cidade.Rows.Count; i++)
                    {
                        // Single quotes are doubled and each name is wrapped in quotes, so
                        // "D'Ávila" becomes 'D''Ávila' inside the IN list.
                        string cidade = dt_lista_cidade.Rows[i]["cidade"].ToString().Replace("'", "''");
                        cidade_t = (cidade_t.Length == 0 ? "'" + cidade + "'" : cidade_t + ",'" + cidade + "'");
                    }
                    cidade_r = " AND de.cidade in (" + cidade_t + ")";
                }
            }
            #endregion

            string condAddTitulo = String.Empty;
            if (radioReceber.Checked)
                condAddTitulo = " AND t.posicao = true";
            if (radioPagar.Checked)
                condAddTitulo = " AND t.posicao = false";

            #region recebidas
            dts4.titulos.Rows.Clear();

            
            if(ckRecebidos.Checked)
            {
                // Paid mode returns one row per title in the range. valor_baixa starts at 0.00
                // (both CASE branches give 0.00), which gives a numeric column to add into.
                // data_baixa starts as the due date. Both are overwritten from the movements
                // below.
                DataTable tCorrenteRecebidos = sql_.RetornaDataSet(" SELECT DISTINCT " +
                                                                   " t.record_id,t.origem,c.empresa_id, c.auxiliar_conta, c.nome_conta AS complemento, c.lancamento,  c.diversos_id, de.cidade, t.vencimento AS data_baixa, d.nome AS nome_titular, " +
                                                                   " ec.bloqueio, d.cgc_cic, CASE WHEN t.valor <> 0 THEN 0.00 ELSE 0.00 END AS valor_baixa,  " +
                                                                   " t.complemento AS tcomplemento ,t.valor,t.posicao, t.vencimento, t.saldo,t.baixas, c.data,co.descricao " +
                                                                   " FROM corrente c,diversos_enderecos de,titulos t, contas co, diversos d, empresa_clientes ec " +
                                                                   " WHERE c.empresa_id = "+Empresa_id.ToString()+" "+campo_data_e+" BETWEEN '" + dataInicial.Value + "' AND '" + dataFinal.Value.Date.AddDays(1).AddSeconds(-1) + "' " + filtro_adicional + filtro_contas + condAddTitulo + cidade_r + filtro_adicional_caixa + cond_bloq_clientes_t +
                                                                   " AND t.empresa_id = c.empresa_id " +
                                                                   " AND t.origem = c.numero " +
                                                                   " AND de.empresa_id = c.diversos_id " +
                                                                   " AND de.tipo_endereco = 1 " +
                                                                   " AND t.situacao = true "+
                                                                   " AND t.situacao = true "+
                                                                   " AND co.empresa_id = c.empresa_id " +
                                                                   " AND co.auxiliar = c.auxiliar_conta " +
                                                                   " AND d.record_id = c.diversos_id " +
                                                                   " AND ec.cliente_id = d.record_id AND ec.empresa_id  = t.empresa_id " +
                                                                   " ORDER BY t.record_id").Tables[0];

                
                // Collects all title ids so their movements can be fetched with a single query
                // instead of one query per title.
                string cod_tit_corrente = "";
                if (tCorrenteRecebidos.Rows.Count > 0)
                {
                    for (int i = 0; i < tCorrenteRecebidos.Rows.Count; i++)
                    {
                        cod_tit_corrente = (cod_tit_corrente.Length == 0 ? tCorrenteRecebidos.Rows[i]["record_id"].ToString() : cod_tit_corrente + "," + tCorrenteRecebidos.Rows[i]["record_id"].ToString());
                    }

                    DataTable TCorrenteRecebidosMOV = sql_.RetornaDataSet("SELECT c.titulo,c.valor,c.data,c.historico_id, c.historico FROM corrente c WHERE empresa_id = "+Empresa_id+" AND c.titulo in (" + cod_tit_corrente + ") AND c.situacao = true").Tables[0];
                    for (int i = 0; i < tCorrenteRecebidos.Rows.Count; i++)
                    {
                        
                        // Picks, from the movements already loaded, those that belong to this
                        // title.
                        DataRow[] corr_rec_ref = TCorrenteRecebidosMOV.Select("titulo = " + tCorrenteRecebidos.Rows[i]["record_id"]?.ToString());
                        if (corr_rec_ref.Count() > 0)
                        {
                            for (int j = 0; j < corr_rec_ref.Count(); j++)
                            {
                                decimal valrec;
                                valrec = 0;
                                // Movements with historico_id other than 11 count as their
                                // absolute value, so -50 adds 50. With historico_id 11, a
                                // "PAGAMENTO" keeps its sign and any other text is negated, so 30
                                // subtracts 30.
                                if (Convert.ToInt32(corr_rec_ref[j]["historico_id"]) != 11)
                                    valrec = (Convert.ToDecimal(corr_rec_ref[j]["valor"]) < 0 ? Convert.ToDecimal(corr_rec_ref[j]["valor"]) * -1 : Convert.ToDecimal(corr_rec_ref[j]["valor"]));
                                else
                                {
                                    if (corr_rec_ref[j]["historico"].ToString() == "PAGAMENTO")
                                    {
                                        valrec = Convert.ToDecimal(corr_rec_ref[j]["valor"]);
                                    }
                                    else
                                    {
                                        valrec = -Convert.ToDecimal(corr_rec_ref[j]["valor"]);
                                    }

                                }
                                // Adds up every matching movement. For example, 100 and -40
                                // (neither with id 11) give 140. data_baixa ends as the date of
                                // the last movement matched.
                                tCorrenteRecebidos.Rows[i]["valor_baixa"] = Convert.ToDecimal(tCorrenteRecebidos.Rows[i]["valor_baixa"]) + valrec;
                                tCorrenteRecebidos.Rows[i]["data_baixa"] = corr_rec_ref[j]["data"];
                            }
                        }
                    }
                }
                // Titulos is cleared and merged rather than replaced by the query result.
                Titulos.Clear();
                Titulos.Merge(tCorrenteRecebidos);
            }
            #endregion
            #region titulos_em_aberto
            else
            {
                // For open titles, the grouping radio decides what goes into observacao (the
                // grouping key) and the ORDER BY. The ungrouped mode takes its order from the
                // second set of radios.
                string campo_data = string.Empty;
                string ordenacao = string.Empty;

                if (rb_por_conta.Checked)
                {
                    campo_data = ", co.descricao AS observacao,t.vencimento ";
                    ordenacao = "co.descricao ASC,t.vencimento ASC ";
                }
                else if (radioPorTitular.Checked)
                {
                    campo_data = ", d.nome AS observacao,t.vencimento ";
                    ordenacao = "d.nome ASC,t.vencimento ASC ";
                }
                else if (radioPorData.Checked)
                {
                    // An empty observacao is returned so that every grouping option gives the same
                    // column set.
                    campo_data = ", CASE WHEN t.valor <> 0 then '' ELSE '' END AS observacao, t.vencimento AS vencimento";
                    ordenacao = "t.vencimento ASC,d.nome ASC ";
                }
                else if (rb_emissao.Checked)
                {
                    // Grouping by issue date aliases c.data as vencimento, so later code that
                    // reads vencimento sees the issue date.
                    campo_data = ", CASE WHEN t.valor <> 0 then '' ELSE '' END AS observacao,c.data AS vencimento";
                    ordenacao = "c.data ASC, d.nome ASC ";
                }
                else if (rb_nao_agrupa.Checked)
                {
                    campo_data = ", CASE WHEN t.valor <> 0 then '' ELSE '' END AS observacao, t.vencimento";
                    if (rb_ordem_emissao.Checked)
                        ordenacao = "c.data ASC ";
                    else
                        if (rb_ordem_titular.Checked)
                            ordenacao = "d.nome ASC ";
                        else
                            if (rb_ordem_vencimento.Checked)
                                ordenacao = "t.vencimento ASC ";
                            else
                                if (rb_ordem_valor.Checked)
                                ordenacao = "t.valor ASC ";

                }

                // Report types 5 and 6 always order by name and force the ungrouped option. The
                // check on rb_nao_agrupa stays on the form for later runs.
                if (tipo_relatorio == 5 || tipo_relatorio == 6)
                {
                    ordenacao = "d.nome ASC ";
                    rb_nao_agrupa.Checked = true;
                }

                // Types 5 and 6 sum per person (carteira, name, document, blocked flag), with
                // valor, saldo and saldo_soma all equal to SUM(t.valor). Other types return one
                // row per title. saldo_soma is signed by posicao, so a payable saldo of 200 gives
                // -200, and the parcel shows as "parcela/parcelas" from caixa_movimento.
                if (tipo_relatorio == 5 || tipo_relatorio == 6)
                    Titulos = sql_.RetornaDataSet("SELECT  df.carteira_profissional AS carteira, SUM(t.valor) as valor, d.nome, SUM(t.valor) as saldo, SUM(t.valor) as saldo_soma, '' as complemento, CAST(0 AS double precision) as valor_baixa, d.cgc_cic, ec.bloqueio, d.cgc_cic   FROM " +
                                                  " corrente c, contas co, titulos t, diversos_enderecos de" + tabela_t + ", diversos d " +
                                                  " LEFT JOIN diversos_contatos dc ON dc.empresa_id = d.record_id AND dc.tipo = 1 AND dc.local = 1 " +
                                                  " LEFT JOIN diversos_contatos dc2 ON dc2.empresa_id = d.record_id AND dc2.tipo = 3 AND dc2.local = 1 " +
                                                  " LEFT JOIN empresa_clientes ec ON ec.cliente_id = d.record_id " +
                                                  " LEFT JOIN diversos_fisica df ON df.empresa_id = d.record_id " +
                                                  " WHERE c.numero = t.origem " +
                                                  " AND t.empresa_id = "+Empresa_id.ToString()+" " + campo_data_e + " BETWEEN '" + dataInicial.Value.Date + "' AND '" + dataFinal.Value.Date.AddDays(1).AddSeconds(-1) +
                                                  "'  AND t.saldo > 0 " + filtro_adicional + filtro_contas + cidade_r + condAddTitulo + filtro_adicional_caixa +
                                                  " AND c.situacao = true " +
                                                  " AND t.situacao = true " +
                                                  " AND c.empresa_id = t.empresa_id " +
                                                  " AND de.empresa_id = c.diversos_id " +
                                                  " AND de.tipo_endereco = 1 " +
                                                  " AND d.record_id = c.diversos_id " +
                                                  " AND ec.empresa_id = "+Empresa_id.ToString()+" " +
                                                  " AND co.empresa_id = c.empresa_id " +
                                                  " AND co.auxiliar = c.auxiliar_conta " + msg_t + cond_bloq_clientes_t +
                                                  " GROUP BY  df.carteira_profissional, d.nome , d.cgc_cic, ec.bloqueio ORDER BY " + ordenacao).Tables[0];
                else
                    Titulos = sql_.RetornaDataSet("SELECT DISTINCT CASE WHEN t.posicao = true THEN t.saldo ELSE -(t.saldo) END AS saldo_soma, t.titulo, df.carteira_profissional AS carteira,t.origem,c.empresa_id,t.observacao AS obs_titulo, c.auxiliar_conta, c.data AS emissao, c.diversos_id, t.complemento AS complemento_titulo " +
                                                  campo_data + " ,t.valor,t.posicao, " + campo_titular +
                                                  "t.vencimento AS vencimento_titulo, t.saldo,t.baixas, c.data AS data, de.cidade,d.nome,d.cgc_cic,dc.descricao AS fone,dc2.descricao AS email,co.descricao, ec.bloqueio, d.cgc_cic, (cx.parcela || '/' || cx.parcelas) as parcelas " +
                                                  " FROM corrente c,contas co ,titulos t LEFT JOIN caixa_movimento cx ON t.empresa_id = cx.empresa_id AND t.titulo = cx.titulo AND t.nrocomum = cx.nrocomum, diversos_enderecos de" + tabela_t +
                                                  ",diversos d LEFT JOIN diversos_contatos dc ON dc.empresa_id = d.record_id AND dc.tipo = 1 AND dc.local = 1 " +
                                                  " LEFT JOIN diversos_contatos dc2 ON dc2.empresa_id = d.record_id AND dc2.tipo = 3 AND dc2.local = 1 " +
                                                  "  LEFT JOIN diversos_fisica df ON df.empresa_id = d.record_id " +
                                                  " LEFT JOIN empresa_clientes ec ON ec.cliente_id = d.record_id AND ec.empresa_id = "+Empresa_id+" "+
                                                  " WHERE c.numero = t.origem " +
                                                  "  AND t.empresa_id = "+Empresa_id+" " + campo_data_e + " BETWEEN '" + dataInicial.Value.Date + "' AND '" + dataFinal.Value.Date.Date.AddDays(1).AddSeconds(-1) +
                                                  "'  AND t.saldo> 0  " + filtro_adicional + filtro_contas + cidade_r + condAddTitulo + filtro_adicional_caixa +
                                                  " AND c.situacao = true " +
                                                  " AND t.situacao = true " +
                                                  " AND c.empresa_id = t.empresa_id " +
                                                  " AND de.empresa_id = c.diversos_id " +
                                                  " AND de.tipo_endereco = 1 " +
                                                  " AND d.record_id = c.diversos_id " +
                                                  " AND co.empresa_id = c.empresa_id  AND co.auxiliar = c.auxiliar_conta" + msg_t + cond_bloq_clientes_t +
                                                  " ORDER BY " + ordenacao).Tables[0];

                // For groupings other than due date or issue date, vencimento is set to today for
                // every row. The empty catch lets the loop continue when an assignment fails, for
                // example when the summed result has no vencimento column.
                if (!radioPorData.Checked && !rb_emissao.Checked)
                {
                    for (int i = 0; i < Titulos.Rows.Count; i++)
                    {
                        try
                        {
                            Titulos.Rows[i]["vencimento"] = DateTime.Today.Date;
                        }
                        catch { }
                    }
                }
            }
            #endregion
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the report with grafico set to true, which is passed on to impressao.
        /// </summary>
        private void btnGrafico_Click(object sender, EventArgs e)
        {
            ChamaRelatorio(0, true);
        }

        /// <summary>
        /// The report-type check reads the field tipo_relatorio, and Parar is reset on each call.
        /// Titles are loaded only when the start date is not after the end date. An empty result
        /// shows the "no movement" message instead of printing.
        /// </summary>
        void ChamaRelatorio(int tipo_relat, Boolean grafico)
        {
            Parar = false;
            if (tipo_relatorio == 5 || tipo_relatorio == 6)
            {
                if (radioTodos.Checked)
                {
                    MessageBox.Show("A opção ''Todos'' não está disponível para esse tipo de relatório. Escolha receber ou pagar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (!Parar)
            {
                if (dataInicial.Value <= dataFinal.Value)
                {
                    CarregaTitulos();

                    if (Titulos.Rows.Count > 0)
                    {
                        dts4.titulos.Rows.Clear();
                        if (!ckRecebidos.Checked)
                        {
                            dts4.titulos.Clear();
                            dts4.titulos.Merge(Titulos);
                        }
                        else
                        {
                            dts4.titulos.Clear();
                            // Paid titles are copied in the order complemento, due date, origin,
                            // taken from a sorted view of Titulos.
                            dv = Titulos.DefaultView;
                            dv.Sort = "complemento, vencimento Asc, origem";
                            dts4.titulos.Merge(dv.ToTable());
                        }
                        // An empty opening balance is filled with "0,00", with a comma as the
                        // decimal separator.
                        if (txtSaldoInicial.Text.Trim().Length == 0)
                            txtSaldoInicial.Text = "0,00";

                        // Outside titleholder grouping, sispag is set to true and saldo is made
                        // positive, so -200 becomes 200. The direct (double) cast requires
                        // dts4.titulos to store saldo as a double.
                        if (!radioPorTitular.Checked)
                        {
                            for (int l = 0; l < dts4.titulos.Rows.Count; l++)
                            {
                                dts4.titulos.Rows[l]["sispag"] = true;

                                dts4.titulos.Rows[l]["saldo"] = ((double)dts4.titulos.Rows[l]["saldo"] < 0 ? (double)dts4.titulos.Rows[l]["saldo"] * -1 : (double)dts4.titulos.Rows[l]["saldo"]);


                                if (ckRecebidos.Checked)
                                {
                                    // When grouping by account in paid mode, the account
                                    // description becomes the complemento; otherwise complemento
                                    // is blanked.
                                    if (rb_por_conta.Checked)
                                        dts4.titulos.Rows[l]["complemento"] = dts4.titulos.Rows[l]["descricao"];
                                    else
                                        dts4.titulos.Rows[l]["complemento"] = "";

                                    // An empty valor_baixa becomes 0. Otherwise its sign follows
                                    // posicao: payables are forced negative (80 becomes -80) and
                                    // receivables forced positive.
                                    if (String.IsNullOrEmpty(dts4.titulos.Rows[l]["valor_baixa"].ToString()))
                                    {
                                        dts4.titulos.Rows[l]["valor_baixa"] = 0;
                                    }
                                    else
                                    {
                                        if (!(Boolean)dts4.titulos.Rows[l]["posicao"])
                                        {
                                            if (Convert.ToDecimal(dts4.titulos.Rows[l]["valor_baixa"]) > 0)
                                                dts4.titulos.Rows[l]["valor_baixa"] = Convert.ToDecimal(dts4.titulos.Rows[l]["valor_baixa"]) * -1;
                                        }
                                        else
                                        {
                                            if (Convert.ToDecimal(dts4.titulos.Rows[l]["valor_baixa"]) < 0)
                                                dts4.titulos.Rows[l]["valor_baixa"] = Convert.ToDecimal(dts4.titulos.Rows[l]["valor_baixa"]) * -1;
                                        }
                                    }
                                }
                            }
                        }
                        else if (radioPorTitular.Checked)
                        {
                            // Titleholder grouping sets sispag to false and makes both saldo and
                            // valor_baixa positive, whatever the posicao.
                            for (int l = 0; l < dts4.titulos.Rows.Count; l++)
                            {
                                dts4.titulos.Rows[l]["sispag"] = false;

                                dts4.titulos.Rows[l]["saldo"] = ((double)dts4.titulos.Rows[l]["saldo"] < 0 ? (double)dts4.titulos.Rows[l]["saldo"] * -1 : (double)dts4.titulos.Rows[l]["saldo"]);

                                if (ckRecebidos.Checked)
                                {
                                    if (String.IsNullOrEmpty(dts4.titulos.Rows[l]["valor_baixa"].ToString()))
                                    {
                                        dts4.titulos.Rows[l]["valor_baixa"] = 0;
                                    }
                                    else
                                    {
                                        if ((double)dts4.titulos.Rows[l]["valor_baixa"] < 0)
                                            dts4.titulos.Rows[l]["valor_baixa"] = (double)dts4.titulos.Rows[l]["valor_baixa"] * -1;
                                    }
                                }
                            }
                        }

                        impressao(grafico);
                    }
                    else
                    {
                        MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                else
                {
                    MessageBox.Show("A data inicial não pode ser maior que a data final !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs only after the Shown handler has finished binding. It reloads the states of the
        /// selected country that appear in this company's client addresses. The rows are cleared
        /// first so that Merge does not pile them up. For Brazil the combo shows the uf code,
        /// otherwise the state name; uf is always the value used by cbCidade_Click.
        /// </summary>
        private void cbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (passou_entrada)
            {
                dtEstado.Rows.Clear();
                dtEstado.Merge(sql_.RetornaDataSet("SELECT DISTINCT e.* FROM estados e,empresa_clientes ec,diversos_enderecos de " + 
                                                   " WHERE e.pais_id = " + Convert.ToInt32(cbPais.SelectedValue).ToString() + 
                                                   " AND e.uf = de.estado " +
                                                   " AND ec.empresa_id="+Empresa_id.ToString()+
                                                   " AND de.empresa_id = ec.cliente_id "+
                                                   " ORDER BY uf").Tables[0]
                                                   , true, System.Data.MissingSchemaAction.Add);
                cbEstado.DataSource = dtEstado;

                if (cbPais.Text.ToUpper() == "BRASIL")
                    cbEstado.DisplayMember = "uf";
                else
                {
                    cbEstado.DisplayMember = "nome_estado";
                }

                cbEstado.ValueMember = "uf";

                if (cbPais.Items.Count > 0)
                    cbEstado.Enabled = true;
                else
                    cbEstado.Enabled = false;
            }
        }

        /// <summary>
        /// Clicking the state combo empties the city list, so cities from a previous state are
        /// never offered.
        /// </summary>
        private void cbEstado_Click(object sender, EventArgs e)
        {
            cbCidade.Items.Clear();
        }

        private void cbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbCidade.Enabled = true;
        }

        /// <summary>
        /// Reloads the cities on every click. Only cities of the selected state and country that
        /// appear in this company's client addresses are loaded. They are added as plain strings,
        /// not data-bound. If no state is chosen, a message is shown instead.
        /// </summary>
        private void cbCidade_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbEstado.Text))
            {
                cbCidade.Items.Clear();

                dtCidade.Rows.Clear();
                dtCidade.Merge(sql_.RetornaDataSet(" SELECT DISTINCT c.* FROM cidades c, estados e,empresa_clientes ec, diversos_enderecos de " + 
                                                    " WHERE e.uf ='" + cbEstado.SelectedValue.ToString().Replace("'", "''") + "' " +
                                                    " AND ec.empresa_id = " + Empresa_id.ToString() +
                                                    " AND de.empresa_id = ec.cliente_id AND c.nome_cidade = de.cidade " +
                                                    " AND c.estado_id = e.record_id " + 
                                                    " AND e.pais_id = " + cbPais.SelectedValue?.ToString() +
                                                    " ORDER BY nome_cidade ").Tables[0]
                                                    , true, System.Data.MissingSchemaAction.Add);

                for (int i = 0; i < dtCidade.Rows.Count; i++)
                {
                    cbCidade.Items.Add(dtCidade.Rows[i]["nome_cidade"].ToString());
                }
            }
            else
                MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Paid mode forces grouping by date and locks out titleholder grouping, the column
        /// selection and the department panel. This matches CarregaTitulos, which ignores
        /// departments in that mode.
        /// </summary>
        private void ckRecebidos_Click(object sender, EventArgs e)
        {
            if (ckRecebidos.Checked)
            {
                radioPorData.Checked = true;
                radioPorTitular.Checked = false;
                radioPorTitular.Enabled = false;
                btn_selecionar_colunas.Enabled = false;
                painel_departamento.Enabled = false;
                ck_dados_titular.Visible = false;
            }
            else
            {
                ck_dados_titular.Visible = true;
                btn_selecionar_colunas.Enabled = true;
                radioPorTitular.Enabled = true;
                painel_departamento.Enabled = true;
            }
        }

        /// <summary>
        /// Adds the chosen client once, keyed by record_id. cgc_cic is read from the binding
        /// source's current row, which tracks cb_titular because the combo is bound to that source.
        /// </summary>
        private void btn_add_titular_Click(object sender, EventArgs e)
        {
            if (cb_titular.Text.Length > 0 && cb_titular.SelectedValue != null)
            {
                DataRow[] pesquisa = dt_lista_titular.Select("record_id =" + cb_titular.SelectedValue?.ToString());

                if (pesquisa.Count() == 0)
                {
                    DataRow novarow = dt_lista_titular.NewRow();
                    novarow["record_id"] = cb_titular.SelectedValue;
                    novarow["nome"] = cb_titular.Text;
                    novarow["cgc_cic"] = ((DataRowView)cb_clientesBindingSource.Current)["cgc_cic"].ToString();
                    dt_lista_titular.Rows.Add(novarow);
                }
            }
        }

        /// <summary>
        /// Deletes the current row and calls AcceptChanges, so the row is removed outright. Without
        /// this, a deleted row would stay in Rows.Count and reading its fields in CarregaTitulos
        /// would throw.
        /// </summary>
        private void grid_titular_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == remover.Index)
            {
                ((DataRowView)titularesBindingSource.Current).Delete();
                titularesBindingSource.EndEdit();
                dt_lista_titular.AcceptChanges();
            }
        }

        /// <summary>
        /// Adds the selected account once, keyed by its auxiliar value, which CarregaTitulos puts
        /// into the auxiliar_conta IN list.
        /// </summary>
        private void btn_add_conta_rec_Click(object sender, EventArgs e)
        {
            if (comboConta.Text.Length > 0)
            {
                DataRow[] pesquisa = dt_lista_rec.Select("auxiliar =" + comboConta.SelectedValue?.ToString());

                if (pesquisa.Count() == 0)
                {
                    DataRow novarow = dt_lista_rec.NewRow();
                    novarow["auxiliar"] = comboConta.SelectedValue;
                    novarow["descricao"] = comboConta.Text;
                    dt_lista_rec.Rows.Add(novarow);
                }
            }
        }

        /// <summary>
        /// Like the titleholder grid, AcceptChanges removes the deleted account row so it no longer
        /// appears in the filter list.
        /// </summary>
        private void grid_recebidas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == remover_recebidas.Index)
            {
                ((DataRowView)lista_recBindingSource.Current).Delete();
                lista_recBindingSource.EndEdit();
                dt_lista_rec.AcceptChanges();
            }
        }
    }
}
