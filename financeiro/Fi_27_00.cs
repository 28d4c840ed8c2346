/*
 * Builds a commission report for sales agents or for representatives. Shown loads the agent list
 * and the representative list into the form's in-memory tables. The Relatório button then runs a
 * chain of steps: it queries paid or receivable titles in the chosen date range, collects their
 * order numbers, and fetches the commission entries for those orders. It links each title to its
 * commission, recomputes representative commissions from per-state rates when that mode is on, and
 * filters by the chosen agents or representatives. The result is copied into dts4.titulos, the
 * form is stored in the static fi_28_00, and Fi_27_10 opens. The radio-button handlers keep the
 * date choice and the selection controls consistent with the chosen mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using System.Linq;

namespace financeiro
{
    public partial class Fi_27_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Query helper shared by every method here; btnRelatorio raises its Timeout before the
        /// report queries run.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Working set of title rows. Each report run replaces it with a fresh query result.
        /// VinculaTituloComissao and CalculaComissaoRepresentante then edit it in place before it
        /// is filtered into dts4.titulos.
        /// </summary>
        DataTable dtTitulos = new DataTable();
        /// <summary>
        /// Commission entries for the orders listed in ListaCorrente. VinculaTituloComissao looks
        /// them up per title by pedido and numero_duplicata. It is only requeried when
        /// ListaCorrente is non-empty.
        /// </summary>
        DataTable dtCorrente = new DataTable();
        /// <summary>
        /// Set to this form just before the report dialog is shown.
        /// </summary>
        public static Fi_27_00 fi_28_00;
        /// <summary>
        /// Comma-separated pedido numbers appended by BuscaOrigem and spliced into the IN clause of
        /// the commission query, e.g. "7,9".
        /// </summary>
        string ListaCorrente = string.Empty;
        /// <summary>
        /// Comma-separated cliente_id values of the agents chosen in listVendedores.
        /// MontaStringVendedores rebuilds it and it becomes the RowFilter on sequencia_duplicata.
        /// </summary>
        string ListaVendedores_ = string.Empty;
        /// <summary>
        /// Company id read from settings on Shown; every query below restricts its rows to it.
        /// </summary>
        private int Empresa;

        public Fi_27_00()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the two selection lists. Only when the agent query returns rows are both tables
        /// refilled, so with no agents the representative grid stays empty as well.
        /// </summary>
        void Fi_27_00_Shown(object sender, EventArgs e)
        {
            this.Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            // The titles' "nota" here is text (the title's complement, "-" or the note), where the shared typed table has a number.
            this.dts4.titulos.notaColumn.DataType = typeof(string);

            // Agents are company clients with tipo_cadastro 4 or 12, named from diversos and
            // ordered by name. Merging into dsVendedor, which only declares nome, adds the
            // cliente_id column by Merge's default schema handling. MontaStringVendedores reads
            // that column.
            DataTable dt = sql_.RetornaDataSet("SELECT d.nome,ec.cliente_id FROM empresa_clientes ec, diversos d "+
                                              " WHERE ec.empresa_id = "+this.Empresa.ToString() + " AND ec.tipo_cadastro in (4,12) "+
                                              " AND d. record_id = ec.cliente_id  ORDER BY d.nome Asc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Representatives are the distinct diversos rows referenced through auxiliar_c by
                // centro_custo_m rows of tipo 10.
                DataTable dt2 = sql_.RetornaDataSet("SELECT DISTINCT d.nome,d.record_id AS id, d.status from diversos d, centro_custo_m cm "+
                                                    " WHERE cm.auxiliar_c = d.record_id  AND cm.tipo = 10 AND cm.empresa_id =" + this.Empresa.ToString() + 
                                                    " ORDER BY d.nome").Tables[0];

                // Whatever status is stored, each representative starts unchecked in grid32's
                // "Sel." column, which binds to status.
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    dt2.Rows[i]["status"] = false;
                }
                // The tables have no primary key, so Merge would append; clearing first keeps one
                // copy of each row.
                this.dsStatus.Clear();
                this.dsStatus.Merge(dt2);

                this.dsVendedor.Clear();
                this.dsVendedor.Merge(dt);
            }

        }

        /// <summary>
        /// Runs the whole report chain in order: query, BuscaOrigem, commission query,
        /// VinculaTituloComissao, optional representative calculation, filter, dialog. erro stops
        /// the dialog when a required selection is empty.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            bool erro = false;

            string data = string.Empty;
            sql_.Timeout = 60000;

            // Receivable mode selects open titles (saldo > 0, posicao true) whose issue date or
            // due date is in range. Here valor_baixa is the saldo. radioPagar_Click disables
            // radioPagamento in this mode, so data is never left empty here.
            if (this.radioReceber.Checked)
            {
                if (this.radioEmissao.Checked)
                    data = " c.data ";

                if (this.radioVencimento.Checked)
                    data = " t.vencimento ";

                this.dtTitulos.Clear();
                // Several columns are aliased more than once, e.g. t.complemento as representante,
                // tcomplemento and nota, and es.uf as complemento and estado. This gives the
                // result the column set later steps overwrite and dts4.titulos receives.
                this.dtTitulos = sql_.RetornaDataSet("SELECT DISTINCT t.complemento AS representante,t.titulo,c.data,c.pedido,d2.nome AS cliente, "+
                                                     " c.lancamento AS pagamento,c.lancamento, c.diversos_id,  t.sequencia_duplicata,t.observacao,t.complemento AS tcomplemento ,t.valor,"+
                                                     "t.saldo AS valor_baixa, t.vencimento,t.sispag, t.saldo, t.numero_duplicata,t.valor AS valor_com,t.saldo AS saldo_com,t.complemento AS nota  "+
                                                     " ,es.uf AS complemento, es.record_id AS estado_id, es.uf AS estado, ec.status AS situacao  "+
                                                     "FROM corrente c ,titulos t, diversos_enderecos de, estados es, diversos d,diversos d2,empresa_clientes ec  "+
                                                     "WHERE c.numero = t.origem  AND t.empresa_id =" + this.Empresa.ToString() + " AND " + data + " BETWEEN '" + this.dtInicio.Value.Date +
                                                     "' AND '" + this.dtFim.Value.Date + "' AND t.saldo > 0  AND c.situacao = true  AND t.situacao = true  AND t.posicao = true " +
                                                     " AND c.diversos_id = d2.record_id  AND c.empresa_id = t.empresa_id  AND c.diversos_id = d.record_id " +
                                                     "AND de.empresa_id = d.record_id AND de.tipo_endereco = 1 " +
                                                     "AND es.uf = de.estado AND ec.empresa_id = c.empresa_id  AND ec.cliente_id = d2.record_id ORDER BY " +
                                                     data).Tables[0];

                // Collects the pedido numbers of the titles just loaded for the commission query.
                BuscaOrigem();
            }

            // Paid mode starts from settlement entries (c, historico_id 2, contra false) of titles
            // with baixas. c2 is the entry that created the title, through t.origem. The date
            // choice picks the payment date c.data, the issue date c2.data or the due date.
            if (this.radioPagar.Checked)
            {
                if (this.radioPagamento.Checked)
                    data = " c.data ";
                if (this.radioEmissao.Checked)
                    data = " c2.data ";
                if (this.radioVencimento.Checked)
                    data = " t.vencimento ";

                this.dtTitulos.Clear();
                // Here valor_baixa is the settlement amount c.valor, which can be negative.
                // VinculaTituloComissao turns it positive in this mode.
                this.dtTitulos = sql_.RetornaDataSet("SELECT DISTINCT c.diversos_id,c.nrocomum,t.complemento AS representante,t.titulo,c2.data,c.data,c.pedido,d2.nome AS cliente, " +
                                                     "c.lancamento AS pagamento,c2.lancamento, c.diversos_id,  t.sequencia_duplicata,t.observacao,t.complemento AS tcomplemento ,t.valor,"+
                                                     "c.valor AS valor_baixa, t.vencimento,t.sispag, t.saldo, t.numero_duplicata,t.valor AS valor_com,t.saldo AS saldo_com,t.complemento AS nota "+
                                                     ",es.uf AS complemento, es.record_id AS estado_id, es.uf AS estado, ec.status AS situacao  " +
                                                     "FROM corrente c ,titulos t,corrente c2,diversos_enderecos de,estados es,diversos d,diversos d2,empresa_clientes ec  " +
                                                     "WHERE c.empresa_id= " + this.Empresa.ToString() + " AND t.empresa_id = c.empresa_id AND c.empresa_id = c2.empresa_id  AND c.historico_id = 2 " +
                                                     "AND c.contra = false AND c.situacao = true AND t.situacao = true AND t.baixas > 0 AND t.record_id = c.titulo AND " +
                                                     data + " BETWEEN '" + this.dtInicio.Value.Date + "' AND '" + this.dtFim.Value.Date + "' AND c.historico_id not in(10,11) AND t.origem = c2.numero " +
                                                     " AND c2.situacao = true AND d2.record_id = c.diversos_id  AND c.diversos_id = d.record_id AND de.empresa_id = d.record_id " +
                                                     "AND de.tipo_endereco = 1 " +
                                                     "AND es.uf = de.estado AND ec.empresa_id = c.empresa_id  AND ec.cliente_id = d2.record_id ORDER BY "+
                                                     data).Tables[0];

                BuscaOrigem();
            }

            // Commission entries are historico_id 3, contra true rows for the collected orders.
            // They are joined to caixa_movimento (uso 1) for nota and to comissao for the order.
            // t.* supplies valor and numero_duplicata for matching.
            if (this.ListaCorrente.Length > 0)
            {
                this.dtCorrente.Clear();
                this.dtCorrente = sql_.RetornaDataSet("SELECT DISTINCT ec.status,c.diversos_id,c.lancamento,c.pedido,cm.nota,t.*,d.nome " +
                                                      " FROM corrente c,titulos t,caixa_movimento cm,diversos d,empresa_clientes ec, comissao co" +
                                                      "  WHERE c.empresa_id = " + this.Empresa.ToString() + " "+
                                                      " AND c.empresa_id = t.empresa_id  AND cm.empresa_id =c.empresa_id  AND c.pedido in(" + ListaCorrente + ") AND c.situacao = true  AND c.historico_id = 3 " +
                                                      "AND c.contra = true  AND d.record_id = c.diversos_id  AND t.origem = c.numero AND t.situacao = true " +
                                                      "AND cm.uso = 1 AND cm.pedido = c.pedido  AND ec.empresa_id = c.empresa_id  AND ec.cliente_id = d.record_id  "+
                                                      "AND co.empresa_id = c.empresa_id  AND co.pedido = c.pedido ").Tables[0];
            }

            // Runs in both modes. In representative mode, CalculaComissaoRepresentante then
            // overwrites titulo, representante, complemento and valor_com.
            VinculaTituloComissao();

            if (radioRepresentante.Checked)
            {
                CalculaComissaoRepresentante();
            }

            if (this.radioVendedor.Checked)
            {
                //Filtra por agente/vendedor
                if (radioAgente.Checked)
                {
                    MontaStringVendedores();
                    if (this.ListaVendedores_.Length > 0)
                    {
                        // sequencia_duplicata now holds the commission's diversos_id, the agent,
                        // so only titles linked to a chosen agent pass. For example, agents 12 and
                        // 40 give "sequencia_duplicata in(12,40)".
                        DataView dv = this.dtTitulos.DefaultView;
                        dv.RowFilter = "sequencia_duplicata in(" + ListaVendedores_ + ")";
                        this.dts4.titulos.Clear();
                        this.dts4.titulos.Merge(dv.ToTable());
                    }
                    else
                    {
                        MessageBox.Show("Selecione o(s) Agente(s)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        erro = true;
                    }
                }
                //Filtra por Representante/vendedor
                if (radioRepresentante.Checked)
                {
                    string lista_representantes = string.Empty;

                    // Collects the names of rows whose Sel. cell (column 1) is checked, quoting
                    // each and doubling inner quotes for the filter syntax. For example, O'Neil
                    // becomes 'O''Neil'. They are matched against representante, which
                    // CalculaComissaoRepresentante fills with the representative's name.
                    for (int i = 0; i < this.grid32.RowCount; i++)
                    {
                        if (Convert.ToBoolean(this.grid32.Rows[i].Cells[1].Value) == true)
                        {
                            lista_representantes = lista_representantes.Length == 0 ? "'" + this.grid32.Rows[i].Cells[0].Value?.ToString().Replace("'", "''") + "'" : lista_representantes + "," + "'" + this.grid32.Rows[i].Cells[0].Value?.ToString().Replace("'", "''") + "'";
                        }
                    }

                    if (lista_representantes.Length > 0)
                    {
                        DataView dv = this.dtTitulos.DefaultView;
                        dv.RowFilter = "representante in(" + lista_representantes + ")";
                        // Sorting by representante keeps each representative's titles together in
                        // the copied table.
                        dv.Sort = "representante";
                        this.dts4.titulos.Clear();
                        this.dts4.titulos.Merge(dv.ToTable());
                    }
                    else
                    {
                        MessageBox.Show("Selecione o(s) Representante(s)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        erro = true;
                    }
                }
            }
            else
            {
                this.dts4.titulos.Clear();
                this.dts4.titulos.Merge(this.dtTitulos);
            }


            if (!erro)
            {
                // The report only opens with rows; fi_28_00 is set first so the report form has
                // this instance available.
                if (this.dts4.titulos.Rows.Count > 0)
                {
                    Fi_27_00.fi_28_00 = this;
                    Fi_27_10 rel = new Fi_27_10();
                    rel.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Nenhum resgistro encontrado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }   
        }

        /// <summary>
        /// Replaces the agent commission with a representative commission. Each title's estado_id
        /// is matched to tipo-10 centro_custo_m rows through auxiliar. The rate is taken from a row
        /// whose data falls in the same month and year as the title's lancamento. When several rows
        /// match, the last one wins. When none match, titulo and valor_com stay 0 and representante
        /// stays empty, so the representative filter drops the title.
        /// </summary>
        private void CalculaComissaoRepresentante()
        {
            DataTable dtAux = sql_.RetornaDataSet("SELECT m.*,d.nome,ec.status " +
                                                "FROM centro_custo_m m ,diversos d, empresa_clientes ec" +
                                                " WHERE m.empresa_id = " + this.Empresa.ToString() +
                                                " AND d.record_id = m.auxiliar_c AND ec.empresa_id = m.empresa_id " +
                                                " AND ec.cliente_id = d.record_id " +
                                                " AND m.tipo = 10").Tables[0];

            string mes,data_vencimento_mes,data_vencimento_year,year;

            double valor_parcela, percentual;

            for (int i = 0; i < this.dtTitulos.Rows.Count; i++)
            {
                this.dtTitulos.Rows[i]["titulo"] = 0;
                this.dtTitulos.Rows[i]["representante"] = "";
                this.dtTitulos.Rows[i]["complemento"] = "";
                this.dtTitulos.Rows[i]["valor_com"] = 0;

                DateTime verifica_data_pagamento = (DateTime)this.dtTitulos.Rows[i]["lancamento"];

                // Month and year become strings, with the month padded to two digits, for a text
                // comparison with the rate row. Month 3 gives "03" and month 11 gives "11".
                if (verifica_data_pagamento.Month >= 10)
                {
                    mes = verifica_data_pagamento.Month.ToString();

                }
                else
                {
                    mes = "0" + verifica_data_pagamento.Month.ToString();
                }
                year = verifica_data_pagamento.Year.ToString();

                // estado_id comes from es.record_id, so this selects the rate rows registered for
                // the title's state.
                DataRow[] dr = dtAux.Select("auxiliar=" + this.dtTitulos.Rows[i]["estado_id"].ToString());

                for (int ii = 0; ii < dr.Count(); ii++)
                {
                    var vencimento_original = dr[ii]["data"];
                    DateTime venc_original = (DateTime)vencimento_original;

                    if (venc_original.Month >= 10)
                    {
                        data_vencimento_mes = venc_original.Month.ToString();

                    }
                    else
                    {
                        data_vencimento_mes = "0" + venc_original.Month.ToString();
                    }

                    
                    data_vencimento_year = venc_original.Year.ToString();

                    if (mes.Trim() == data_vencimento_mes.Trim() && year.Trim() == data_vencimento_year.Trim())
                    {
                        // valor_baixa must be a double here. It is the saldo in receivable mode
                        // and the settlement amount in paid mode.
                        valor_parcela = (double)this.dtTitulos.Rows[i]["valor_baixa"];
                        percentual = (Convert.ToDouble(dr[ii]["nrocomum"]) / 100);

                        // titulo is reused to show the rate. Convert.ToInt32 rounds to the nearest
                        // even integer, so a 2.5 rate displays as 2.
                        this.dtTitulos.Rows[i]["titulo"] = Convert.ToInt32(dr[ii]["nrocomum"]);

                        // Worked example: valor_baixa 1000 and nrocomum 5 give percentual 0.05, so
                        // valor_com = Math.Round(1000 * 0.05, 2) = 50. The rounding is to
                        // two decimals.
                        this.dtTitulos.Rows[i]["valor_com"] = Math.Round(valor_parcela * percentual, 2);
                        this.dtTitulos.Rows[i]["representante"] = dr[ii]["nome"].ToString();
                        this.dtTitulos.Rows[i]["complemento"] = dr[ii]["nome"].ToString();
                        // situacao takes the representative's status as text in place of the
                        // client status from the query.
                        this.dtTitulos.Rows[i]["situacao"] = dr[ii]["status"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Only runs when both titles and commission entries exist. Each title is reset, then
        /// matched to the first commission row with the same pedido and numero_duplicata. The
        /// commission is scaled by the share of the title's value being reported.
        /// </summary>
        private void VinculaTituloComissao()
        {
            if (this.dtTitulos.Rows.Count > 0)
            {
                if (this.dtCorrente.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dtTitulos.Rows.Count; i++)
                    {
                        this.dtTitulos.Rows[i]["titulo"] = 0;
                        this.dtTitulos.Rows[i]["representante"] = "";
                        this.dtTitulos.Rows[i]["complemento"] = "";

                        // Settlement amounts can be negative; in paid mode they are made positive
                        // before any percentage is taken.
                        if (this.radioPagar.Checked)
                            this.dtTitulos.Rows[i]["valor_baixa"] = ((double)this.dtTitulos.Rows[i]["valor_baixa"] < 0 ? (double)this.dtTitulos.Rows[i]["valor_baixa"] * -1 : (double)this.dtTitulos.Rows[i]["valor_baixa"]);


                        this.dtTitulos.Rows[i]["observacao"] = "";
                        this.dtTitulos.Rows[i]["sequencia_duplicata"] = 0;
                        this.dtTitulos.Rows[i]["valor_com"] = 0;
                        this.dtTitulos.Rows[i]["saldo_com"] = 0;
                        this.dtTitulos.Rows[i]["nota"] = "-";
                        this.dtTitulos.Rows[i]["sispag"] = false;

                        double perc = 0, valor_parcela = 0;
                        // A title without numero_duplicata skips the lookup and keeps the reset
                        // values, such as nota "-" and commission 0.
                        if (!string.IsNullOrEmpty(this.dtTitulos.Rows[i]["numero_duplicata"].ToString()))
                        {
                            DataRow[] dr = this.dtCorrente.Select("pedido = " + this.dtTitulos.Rows[i]["pedido"].ToString() + " AND " +
                                                                             "numero_duplicata =" + this.dtTitulos.Rows[i]["numero_duplicata"].ToString()
                                                                  );
                            if (dr.Count() > 0)
                            {
                                if (this.radioPagar.Checked)
                                {
                                    // Only numero_duplicata > 0 computes valor_parcela. A matched
                                    // row with 0 still receives saldo_com, nota and the agent
                                    // fields below, but valor_com stays 0.
                                    if ((long)this.dtTitulos.Rows[i]["numero_duplicata"] > 0)
                                    {
                                        // Partial settlement example: valor 1000 and valor_baixa
                                        // 250 give perc 25; a commission of 80 then gives
                                        // valor_parcela 20, and sispag is set true to mark the
                                        // partial case. A full settlement takes the whole
                                        // commission.
                                        if ((double)this.dtTitulos.Rows[i]["valor"] != (double)this.dtTitulos.Rows[i]["valor_baixa"])
                                        {
                                            perc = ((double)this.dtTitulos.Rows[i]["valor_baixa"] * 100) / (double)this.dtTitulos.Rows[i]["valor"];
                                            valor_parcela = (perc * (double)dr[0]["valor"]) / 100;
                                            this.dtTitulos.Rows[i]["sispag"] = true;
                                        }
                                        else
                                        {
                                            valor_parcela = (double)dr[0]["valor"];
                                        }

                                    }
                                }
                                if (this.radioReceber.Checked)
                                {
                                    if ((long)this.dtTitulos.Rows[i]["numero_duplicata"] > 0)
                                    {
                                        // Receivable mode scales by the open saldo instead.
                                        // valor_baixa is then set to the saldo so the report shows
                                        // the open amount.
                                        if ((double)this.dtTitulos.Rows[i]["valor"] != (double)this.dtTitulos.Rows[i]["saldo"])
                                        {
                                            perc = ((double)this.dtTitulos.Rows[i]["saldo"] * 100) / (double)this.dtTitulos.Rows[i]["valor"];
                                            valor_parcela = (perc * (double)dr[0]["valor"]) / 100;
                                            this.dtTitulos.Rows[i]["sispag"] = true;
                                        }
                                        else
                                        {
                                            valor_parcela = (double)dr[0]["valor"];
                                        }
                                        this.dtTitulos.Rows[i]["valor_baixa"] = this.dtTitulos.Rows[i]["saldo"];

                                    }
                                }

                                // Stored as a positive amount whatever the sign of the commission
                                // entry.
                                this.dtTitulos.Rows[i]["valor_com"] = valor_parcela < 0 ? valor_parcela * -1 : valor_parcela;
                                
                                // saldo_com keeps the full commission of the parcel.
                                // sequencia_duplicata receives the agent's diversos_id, which the
                                // agent filter in btnRelatorio relies on.
                                this.dtTitulos.Rows[i]["saldo_com"] = dr[0]["valor"];
                                this.dtTitulos.Rows[i]["nota"] = dr[0]["nota"];
                                this.dtTitulos.Rows[i]["observacao"] = dr[0]["nome"];
                                this.dtTitulos.Rows[i]["sequencia_duplicata"] = dr[0]["diversos_id"];
                                this.dtTitulos.Rows[i]["situacao"] = dr[0]["status"];

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds each distinct pedido of dtTitulos to ListaCorrente. The foreach casts each value to
        /// int, so pedido must hold Int32 values; a null or another numeric type throws. Rows 7, 7,
        /// 9 append "7,9".
        /// </summary>
        private void BuscaOrigem()
        {
            IQueryable<object> query = this.dtTitulos.AsEnumerable().AsQueryable().Distinct<DataRow>().Select(rem => rem["pedido"]);
            foreach (int i in query.Distinct<object>())
            {
                this.ListaCorrente = this.ListaCorrente.Length == 0 ? i.ToString() : this.ListaCorrente + "," + i.ToString();
            }
        }

        /// <summary>
        /// Shared by both Pagar and Receber. Receivables have no payment date, so that option is
        /// disabled and due date is selected; switching back re-enables and selects payment date.
        /// </summary>
        private void radioPagar_Click(object sender, EventArgs e)
        {
            if (this.radioReceber.Checked)
            {
                this.radioPagamento.Enabled = false;
                this.radioVencimento.Checked = true;
            }
            if (this.radioPagar.Checked)
            {
                this.radioPagamento.Enabled = true;
                this.radioPagamento.Checked = true;
            }
        }

        

        /// <summary>
        /// Adds the double-clicked agent's trimmed name; the panel stays open so several agents can
        /// be added.
        /// </summary>
        private void grid31_DoubleClick(object sender, EventArgs e)
        {
            MontaLista(this.grid31.CurrentRow.Cells["nome"].Value.ToString().Trim());
        }

        /// <summary>
        /// Translates the names in listVendedores back to cliente_id values by trimmed name
        /// comparison. Every dsVendedor row with a matching name contributes its id. For example,
        /// ANA with cliente_id 12 yields "12".
        /// </summary>
        private void MontaStringVendedores()
        {
            this.ListaVendedores_ = string.Empty;

            for (int i = 0; i < this.dsVendedor.Rows.Count; i++)
            {
                for (int ii = 0; ii < this.listVendedores.Items.Count; ii++)
                {
                    if (this.dsVendedor.Rows[i]["nome"].ToString().Trim() == this.listVendedores.Items[ii].ToString().Trim())
                    {
                        this.ListaVendedores_ += this.ListaVendedores_.Length == 0 ? this.dsVendedor.Rows[i]["cliente_id"].ToString() : "," + this.dsVendedor.Rows[i]["cliente_id"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a name already in the list, comparing exactly, and shows a message instead of
        /// adding it twice.
        /// </summary>
        public void MontaLista(string nome_vendedor)
        {
            bool erro = false;

            for (int ii = 0; ii < this.listVendedores.Items.Count; ii++)
            {
                if (this.listVendedores.Items[ii].ToString() == nome_vendedor)
                {
                    MessageBox.Show("Vendedor já incluido na lista!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    erro = true;

                    break;
                }
            }

            if (!erro)
            {
                this.listVendedores.Items.Add(nome_vendedor);
            }
        }

        /// <summary>
        /// Shows the agent picker overlay; btnFechaPainel hides it again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.panelAgentes.Visible = true;
        }

        private void radioVendedor_Click(object sender, EventArgs e)
        {
            if (this.radioTodos.Checked)
            {
                this.listVendedores.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnRemove.Enabled = false;
                this.grid32.Enabled = false;
            }

            if (this.radioVendedor.Checked)
            {
                if (radioAgente.Checked)
                {
                    this.listVendedores.Enabled = true;
                    this.btnAdd.Enabled = true;
                    this.btnRemove.Enabled = true;
                    this.grid32.Enabled = false;
                    this.grid32.Visible = false;
                }

                if (radioRepresentante.Checked)
                {
                    this.grid32.Enabled = true;
                    this.grid32.Visible = true;
                    this.listVendedores.Enabled = false;
                    this.btnAdd.Enabled = false;
                    this.btnRemove.Enabled = false;
                }

            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so the click does nothing.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.listVendedores.SelectedIndex > -1)
            {
                this.listVendedores.Items.RemoveAt(this.listVendedores.SelectedIndex);
            }
        }

        /// <summary>
        /// Shows the column checkbox overlay; btnFechaColunas hides it.
        /// </summary>
        private void btnColunas_Click(object sender, EventArgs e)
        {
            this.panelColunas.Visible = true;
        }

        /// <summary>
        /// Shared by both mode radios. It relabels radioVendedor for the mode and then reruns
        /// radioVendedor_Click, so the enabled controls follow the new mode when "Por ..." is
        /// already selected.
        /// </summary>
        private void radioRepresentante_Click(object sender, EventArgs e)
        {
            if (this.radioRepresentante.Checked)
            {
                this.grid32.Visible = true;
                this.radioVendedor.Text = "Por Representante";
            }
            if (this.radioAgente.Checked)
            {
                this.grid32.Visible = false;
                this.radioVendedor.Text = "Por Agente";
            }

            this.radioVendedor_Click(sender, e);
        }

        private void btnFechaColunas_Click(object sender, EventArgs e)
        {
            this.panelColunas.Visible = false;
        }

        

        private void btnFechaPainel_Click(object sender, EventArgs e)
        {
            this.panelAgentes.Visible = false;
        }

        private void button_21_Click(object sender, EventArgs e)
        {

        }
    }
}
