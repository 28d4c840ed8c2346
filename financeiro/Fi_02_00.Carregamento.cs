/*
 * Loads a finance form that lists overdue receivable and payable titles and lets the user filter
 * and select them. On load it fills the client, payment-type and interest/discount lookups and
 * checks the required company parameters. It then starts a background worker that runs two
 * overdue-title queries and posts the counts to labels. Clicking the receivable or payable count
 * copies that result into dt_titulos, which feeds the grid through titulos_gridBindingSource.
 * Titular and payment-type choices become an in-memory BindingSource filter, while monta_filtro
 * builds an SQL fragment in filtro_ for the search options.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using padrao;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using dataset;

namespace financeiro
{
    public partial class Fi_02_00 : Form_pai2
    {
        #region CARREGAS
        /// <summary>
        /// Runs once when the form opens. The shared lookups must be loaded before the parameter
        /// checks, and the checks must pass before the background worker starts, because the worker
        /// reads conta_juro and conta_desconto set here.
        /// </summary>
        private void Fi_02_00_Load(object sender, EventArgs e)
        {
            bool ok = true;
            fi_02_00 = this;

            ParallelOptions parallelOptions = new ParallelOptions();
            parallelOptions.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // Parallel.Invoke returns only after all three loaders have finished, so the binding
            // and parameter code below can rely on their tables.
            Parallel.Invoke(() => carrega_clientes()
                        , () => carrega_tipo_pagto()
                        , () => carrega_conta_juro_desconto());

            CarregaContaContabilDesconto();
            CarregaContaContabilDescontoOperadora();
            CarregaContaContabilJuros();

            carrega_parametros();
            // When carrega_parametros yields no empty_parametro rows, nothing below runs: the
            // combos stay unbound and the worker never starts.
            if (dts3.empresa_parametro.Rows.Count > 0)
            {
                cb_clientes.comboBox_help.DataSource = cb_clientesBindingSource;
                cb_clientes.comboBox_help.DisplayMember = "nome";
                cb_clientes.comboBox_help.ValueMember = "record_id";
                // Clears the selection the data binding would otherwise apply, so no client is
                // preselected when the form opens.
                cb_clientes.comboBox_help.SelectedIndex = -1;


                tipo_pagtoBindingSource.DataSource = dt_TipoPagto;
                grid_tipo_pagto.DataSource = tipo_pagtoBindingSource;

                grid_tipo_pagto.DataSource = dt_TipoPagto;

                // Every required parameter is looked up by its item number. A missing one shows
                // its own error box and clears ok, and the checks never stop early, so several
                // boxes can appear in a single load before the form closes.
                DataRow[] vSequencia = dts3.empresa_parametro.Select("item = 19");

                if (vSequencia.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Número sequência tabela corrente", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }

                // The juros and desconto arrays are indexed at [0] further down. That code is
                // reached only when ok stayed true, so both arrays are non-empty there.
                DataRow[] juros = dts3.empresa_parametro.Select("item = 23");

                if (juros.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Conta padrão de juros", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }

                DataRow[] desconto = dts3.empresa_parametro.Select("item = 24");

                if (desconto.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Conta padrão de descontos", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }

                DataRow[] areceber = dts3.empresa_parametro.Select("item = 29");

                if (areceber.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Histórico padrão a receber", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }

                DataRow[] apagar = dts3.empresa_parametro.Select("item = 30");

                if (apagar.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Histórico padrão a pagar", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }

                DataRow[] baixa_caixa = dts3.empresa_parametro.Select("item = 26");

                if (baixa_caixa.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Conta padrão baixa caixa", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }

                DataRow[] tipoPagamentoPadraoEmpresa = dts3.empresa_parametro.Select("item = 67");

                if (baixa_caixa.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Plano de Pagamento Padrão", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }

                DataRow[] tetoParcelasEmpresa = dts3.empresa_parametro.Select("item = 38");

                if (baixa_caixa.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: Teto parcelas na empresa", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                }
                // When any check failed, the else branch closes the form instead of finishing
                // setup.
                if (ok)
                {
                    cb_ordem.Text = "Vencimento";
                    cb_tipo_ordem.Text = "Crescente";


                    // These casts unbox campo_valor, so the column must hold an int; any other
                    // stored type throws InvalidCastException. Both fields must be set before
                    // RunWorkerAsync, because DoWork writes them into its SQL text.
                    conta_juro = (int)juros[0]["campo_valor"];
                    conta_desconto = (int)desconto[0]["campo_valor"];


                    // DoWork runs on a thread-pool thread. It reaches the UI only through
                    // BeginInvoke, so this load handler continues without waiting for the queries.
                    backgroundWorker.RunWorkerAsync();


                    lbl_titulos_vencidos.Text = "Títulos vencidos até " + DateTime.Now.Date.ToShortDateString() + " =";




                    Mestre.classes.comandos_sql comandos_sql = new Mestre.classes.comandos_sql();

                    // Fetches the descriptions of the two parameter accounts and adds each one to
                    // dt_conta_juro_desconto if it is not already there. Example: desconto 5 and
                    // juros 8, with auxiliar 8 already present, adds only account 5 with situacao
                    // 7. If both parameters hold the same value, the duplicate check runs before
                    // both ifs, so that one account gets two rows, tagged 7 and 6.
                    DataTable dtContas = comandos_sql.RetornaDataSet("SELECT descricao, auxiliar FROM contas WHERE empresa_id =" + Empresa_id.ToString() + " AND auxiliar in (" + desconto[0]["campo_valor"].ToString() + "," + juros[0]["campo_valor"].ToString() + ")").Tables[0];
                    for (int i = 0; i < dtContas.Rows.Count; i++)
                    {

                        DataRow[] vValida = new DataRow[0];
                        vValida = dt_conta_juro_desconto.Select("auxiliar =" + dtContas.Rows[i]["auxiliar"].ToString());

                        if (vValida.Count() == 0)
                        {
                            if (Convert.ToInt64(dtContas.Rows[i]["auxiliar"]) == Convert.ToInt64(desconto[0]["campo_valor"]))
                            {
                                DataRow drNovo = dt_conta_juro_desconto.NewRow();
                                drNovo["auxiliar"] = dtContas.Rows[i]["auxiliar"];
                                drNovo["descricao"] = dtContas.Rows[i]["descricao"];
                                drNovo["situacao"] = 7;   //marcando como desconto;
                                dt_conta_juro_desconto.Rows.Add(drNovo);

                            }
                            if (Convert.ToInt64(dtContas.Rows[i]["auxiliar"]) == Convert.ToInt64(juros[0]["campo_valor"]))
                            {
                                DataRow drNovo = dt_conta_juro_desconto.NewRow();
                                drNovo["auxiliar"] = dtContas.Rows[i]["auxiliar"];
                                drNovo["descricao"] = dtContas.Rows[i]["descricao"];
                                drNovo["situacao"] = 6;       //marcando como juro;
                                dt_conta_juro_desconto.Rows.Add(drNovo);
                            }
                        }
                    }

                    // Set only at the end of a successful setup, so it stays false whenever the
                    // parameter checks failed.
                    passou_entrada = true;




                    // Records the form size as it stands after setup.
                    tamanho_H = this.Size.Height;
                    tamanho_w = this.Size.Width;
                }
                else
                    Close();
            }

        }
        #endregion

        /// <summary>
        /// Runs the two overdue-title queries, which differ only in the sign of c.valor (positive
        /// for receivable, negative for payable) and in the receivable one also selecting cx.nota.
        /// Rows with c.valor of zero appear in neither. The WHERE conditions on e, ct and t drop
        /// rows those LEFT JOINs extend with nulls, so only caixa_movimento stays optional. Each
        /// row gets starting values: juro and desconto are zero, total equals saldo, and opcao,
        /// parcial and editado are false whichever CASE branch is taken. conta_juro and
        /// conta_desconto carry the field values in every row, and p_cheque is true only when a
        /// cheque other than '0' exists.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Mestre.classes.comandos_sql comandos_sql = new Mestre.classes.comandos_sql();

            dt_vencidos_receber.Clear();
            // The due-date limit is DateTime.Today turned into text with the current culture, so
            // the database must accept that date format. The rows are ordered by due date.
            dt_vencidos_receber = comandos_sql.RetornaDataSet(  " SELECT DISTINCT " +
                                                                " ct.descricao AS nome_conta, " +
                                                                " c.tipo, " +
                                                                " t.complemento, " +
                                                                " c.data, " +
                                                                " t.vencimento, " +
                                                                " t.saldo, " +
                                                                " t.saldo AS valortitulo, " +

                                                                " (c.valor*0) AS juro, " +
                                                                " (c.valor*0) AS desconto, " +
                                                                " t.saldo AS total, " +

                                                                " t.record_id AS record_id_titulo, " +
                                                                " c.empresa_id, " +
                                                                " c.caixa_id, " +
                                                                " c.auxiliar_conta, " +
                                                                " c.diversos_id, " +
                                                                " c.auxiliar_centrocusto, " +
                                                                " c.convenio_id, " +
                                                                " c.pedido, " +
                                                                " c.numero, " +
                                                                " d.nome AS titular,d.cgc_cic, " +
                                                                " t.titulo,d.cgc_cic,c.contra,cx.pedido As pedido, " +
                                                                " cx.cheque AS cheque,cx.agencia AS agencia,cx.banco As banco, cx.conta As conta , " +
                                                                " c.historico, cx.nota, cx.parcela, " +
                                                                " CASE WHEN c.valor <> 0 THEN false ELSE false END AS opcao, " +
                                                                " CASE WHEN c.valor <> 0 THEN false ELSE false END AS parcial, " +
                                                                " CASE WHEN c.valor <> 0 THEN false ELSE false END AS editado, " +
                                                                
                                                                " CASE WHEN c.valor <> 0 THEN " + conta_juro + " ELSE " + conta_juro + " END AS conta_juro, " +
                                                                " CASE WHEN c.valor <> 0 THEN " + conta_desconto + " ELSE " + conta_desconto +" END AS conta_desconto," +
                                                                " CASE WHEN cx.cheque is null or (cx.cheque = '0') THEN false ELSE true END AS p_cheque " +
                                                                " FROM corrente c " +

                                                                " LEFT JOIN empresa_pagamentos e on c.tipo = e.item " +
                                                                " LEFT JOIN diversos d on c.diversos_id = d.record_id " +
                                                                " LEFT JOIN contas ct on c.auxiliar_conta = ct.auxiliar  " +
                                                                
                                                                " LEFT JOIN titulos t on c.empresa_id = t.empresa_id " +
                                                                " LEFT JOIN caixa_movimento cx on cx.pedido = c.pedido " +
                                                                " AND cx.titulo = t.titulo " +
                                                                " AND cx.empresa_id = c.empresa_id " +
                                                                " AND cx.status = false " +
                                                                " AND cx.pedido > -1 " +
                                                                " WHERE " +
                                                                " c.empresa_id=e.empresa_id " +
                                                                " AND " +
                                                                " c.empresa_id=ct.empresa_id " +
                                                                " AND " +
                                                                " e.status=true AND e.item <>1 " +
                                                                " AND " +
                                                                " c.empresa_id= " + Empresa_id.ToString() +
                                                                " AND " +
                                                                " t.vencimento <= '" + DateTime.Today.ToString() +"' " +
                                                                " AND " +
                                                                " c.valor>0 " +
                                                                " AND " +
                                                                " c.situacao=true " +
                                                                " AND " +
                                                                " t.situacao=true " +
                                                                " AND t.saldo<>0 " +
                                                                " AND " +
                                                                " c.numero = t.origem " +
                                                                " ORDER BY " +
                                                                " t.vencimento ").Tables[0];
            dt_vencidos_pagar.Clear();
            // Same columns and filters as the receivable query, except c.valor<0 and no nota
            // column. Because the schemas differ, the payable click handler keeps nota hidden.
            dt_vencidos_pagar = comandos_sql.RetornaDataSet(" SELECT DISTINCT " +
                                                                " ct.descricao AS nome_conta, " +
                                                                " c.tipo, " +
                                                                " t.complemento, " +
                                                                " c.data, " +
                                                                " t.vencimento, " +
                                                                " t.saldo, " +
                                                                " t.saldo AS valortitulo, " +

                                                                " (c.valor*0) AS juro, " +
                                                                " (c.valor*0) AS desconto, " +
                                                                " t.saldo AS total, " +

                                                                " t.record_id AS record_id_titulo, " +
                                                                " c.empresa_id, " +
                                                                " c.caixa_id, " +
                                                                " c.auxiliar_conta, " +
                                                                " c.diversos_id, " +
                                                                " c.auxiliar_centrocusto, " +
                                                                " c.convenio_id, " +
                                                                " c.pedido, " +
                                                                " c.numero, " +
                                                                " d.nome AS titular,d.cgc_cic, " +
                                                                " t.titulo,d.cgc_cic,c.contra,cx.pedido As pedido, " +
                                                                " cx.cheque AS cheque,cx.agencia AS agencia,cx.banco As banco, cx.conta As conta , " +
                                                                " c.historico, cx.parcela, " +
                                                                " CASE WHEN c.valor <> 0 THEN false ELSE false END AS opcao, " +
                                                                " CASE WHEN c.valor <> 0 THEN false ELSE false END AS editado, " +
                                                                " CASE WHEN c.valor <> 0 THEN false ELSE false END AS parcial, " +

                                                                " CASE WHEN c.valor <> 0 THEN " + conta_juro + " ELSE " + conta_juro + " END AS conta_juro, " +
                                                                " CASE WHEN c.valor <> 0 THEN " + conta_desconto + " ELSE " + conta_desconto + " END AS conta_desconto," +
                                                                " CASE WHEN cx.cheque is null or (cx.cheque = '0') THEN false ELSE true END AS p_cheque " +
                                                                " FROM corrente c " +

                                                                " LEFT JOIN empresa_pagamentos e on c.tipo = e.item " +
                                                                " LEFT JOIN diversos d on c.diversos_id = d.record_id " +
                                                                " LEFT JOIN contas ct on c.auxiliar_conta = ct.auxiliar  " +

                                                                " LEFT JOIN titulos t on c.empresa_id = t.empresa_id " +
                                                                " LEFT JOIN caixa_movimento cx on cx.pedido = c.pedido " +
                                                                " AND cx.titulo = t.titulo " +
                                                                " AND cx.empresa_id = c.empresa_id " +
                                                                " AND cx.status = false " +
                                                                " AND cx.pedido > -1 " +
                                                                " WHERE " +
                                                                " c.empresa_id=e.empresa_id " +
                                                                " AND " +
                                                                " c.empresa_id=ct.empresa_id " +
                                                                " AND " +
                                                                " e.status=true AND e.item <>1 " +
                                                                " AND " +
                                                                " c.empresa_id= " + Empresa_id.ToString() +
                                                                " AND " +
                                                                " t.vencimento <= '" + DateTime.Today.ToString() + "' " +
                                                                " AND " +
                                                                " c.valor<0 " +
                                                                " AND " +
                                                                " c.situacao=true " +
                                                                " AND " +
                                                                " t.situacao=true " +
                                                                " AND t.saldo<>0 " +
                                                                " AND " +
                                                                " c.numero = t.origem " +
                                                                " ORDER BY " +
                                                                " t.vencimento ").Tables[0];

            // BeginInvoke posts each update to the UI thread without waiting. Example: 3
            // receivable and 2 payable rows show 5, 3 and 2.
            lbl_vencidos.BeginInvoke((MethodInvoker)delegate { lbl_vencidos.Text = (dt_vencidos_receber.Rows.Count + dt_vencidos_pagar.Rows.Count).ToString(); });
            lbl_receber.BeginInvoke((MethodInvoker)delegate { lbl_receber.Text = dt_vencidos_receber.Rows.Count.ToString(); });
            lbl_pagar.BeginInvoke((MethodInvoker)delegate { lbl_pagar.Text = dt_vencidos_pagar.Rows.Count.ToString(); });

            // Posted last, so the panel is shown after the three count updates queued before it on
            // the same UI thread.
            panel_vencidos.BeginInvoke((MethodInvoker)delegate { panel_vencidos.Visible = true; });

        }
        /// <summary>
        /// Loads the receivable result into the grid, and only when the count label is above zero.
        /// int.Parse needs the label to hold the number written by the worker.
        /// </summary>
        public void lbl_receber_Click(object sender, EventArgs e)
        {
            if (int.Parse(lbl_receber.Text) > 0)
            {
                soma_editados = 0;
                soma = 0;

                // The titular list is rebuilt from scratch: "_TODOS_" is added first, then each
                // non-blank name once, checked with Contains.
                cb_titulares.Enabled = true;
                cb_titulares.comboBox_help.Items.Clear();

                cb_titulares.comboBox_help.Items.Add("_TODOS_");

                for (int i = 0; i < dt_vencidos_receber.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dt_vencidos_receber.Rows[i]["titular"].ToString().Trim()))
                    {
                        if (!cb_titulares.comboBox_help.Items.Contains(dt_vencidos_receber.Rows[i]["titular"].ToString()))
                        {
                            cb_titulares.comboBox_help.Items.Add(dt_vencidos_receber.Rows[i]["titular"].ToString());
                        }
                    }
                    cb_titulares.comboBox_help.Sorted = true;
                    // Both casts unbox, so saldo and total must be double columns. Because the
                    // query starts total equal to saldo, the two sums are equal on entry. Example:
                    // saldos 100 and 50 show 150.00 in both labels.
                    soma += (double)dt_vencidos_receber.Rows[i]["saldo"];
                    soma_editados += (double)dt_vencidos_receber.Rows[i]["total"];

                }
                // Merge brings over any columns dt_selecionados lacks, and clearing the rows right
                // after leaves it empty but with the receivable schema. Only the receivable
                // handler does this.
                dt_selecionados.Merge(dt_vencidos_receber);
                dt_selecionados.Rows.Clear();
                // recebimento records which list is loaded. nota is shown only here because only
                // the receivable query returns a nota column.
                recebimento = true;

                nota.Visible = true;
                lblTotal.Text = soma.ToString("n2");
                lbl_editado.Text = soma_editados.ToString("n2");
                lbl_filtro.Text = "TÍTULOS À RECEBER VENCIDOS ATÉ " + DateTime.Now.Date.ToShortDateString();
                lbl_encontrados.Text = dt_vencidos_receber.Rows.Count.ToString().Trim();
                cb_titulares.comboBox_help.SelectedIndex = 0;

                // The old filter is removed before rebinding, so a titular or payment-type filter
                // from the previous list cannot hide rows of the new one.
                dt_titulos.Clear();
                dt_titulos.Merge(dt_vencidos_receber);
                titulos_gridBindingSource.RemoveFilter();
                titulos_gridBindingSource.DataSource = dt_titulos; 
                grid_titulos.DataSource = titulos_gridBindingSource;
            }
        }
        /// <summary>
        /// Payable counterpart of the receivable handler. It also rebuilds titulares and totals,
        /// but leaves dt_selecionados untouched, hides nota and clears recebimento.
        /// </summary>
        public void lbl_pagar_Click(object sender, EventArgs e)
        {
            if (int.Parse(lbl_pagar.Text) > 0)
            {
                soma_editados = 0;
                soma = 0;
                cb_titulares.Enabled = true;
                cb_titulares.comboBox_help.Items.Clear();

                cb_titulares.comboBox_help.Items.Add("_TODOS_");
                // Same accumulation as the receivable loop: saldo and total are unboxed as double,
                // and blank or repeated titular names are skipped.
                for (int i = 0; i < dt_vencidos_pagar.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dt_vencidos_pagar.Rows[i]["titular"].ToString().Trim()))
                    {
                        if (!cb_titulares.comboBox_help.Items.Contains(dt_vencidos_pagar.Rows[i]["titular"].ToString()))
                        {
                            cb_titulares.comboBox_help.Items.Add(dt_vencidos_pagar.Rows[i]["titular"].ToString());
                        }
                    }
                    cb_titulares.comboBox_help.Sorted = true;
                    soma += (double)dt_vencidos_pagar.Rows[i]["saldo"];
                    soma_editados += (double)dt_vencidos_pagar.Rows[i]["total"];
                }
                recebimento = false;

                nota.Visible = false;
                lblTotal.Text = soma.ToString("n2");
                lbl_editado.Text = soma_editados.ToString("n2");
                lbl_encontrados.Text = dt_vencidos_pagar.Rows.Count.ToString().Trim();
                lbl_filtro.Text = "TÍTULOS À PAGAR VENCIDOS ATÉ " + DateTime.Now.Date.ToShortDateString();
                cb_titulares.comboBox_help.SelectedIndex = 0;

                dt_titulos.Clear();
                dt_titulos.Merge(dt_vencidos_pagar);
                titulos_gridBindingSource.RemoveFilter();

                titulos_gridBindingSource.DataSource = dt_titulos;
                grid_titulos.DataSource = titulos_gridBindingSource;
            }
        }
        /// <summary>
        /// Switches between the per-titular view and the all-titulars view. titular.Visible is true
        /// exactly while the all-titulars view is active, so dt_titulos is cleared only when the
        /// mode really changes. Clicking the already active option keeps the rows. somar runs
        /// afterwards in both branches so the totals match what remains.
        /// </summary>
        private void rb_todos_titular_Click(object sender, EventArgs e)
        {
            
            if(rb_titular.Checked)
            {
                if (titular.Visible)
                    dt_titulos.Rows.Clear();

                // The active option is drawn in maroon and the other in navy.
                rb_todos_titular.ForeColor = System.Drawing.Color.Navy;
                rb_titular.ForeColor = System.Drawing.Color.Maroon;

                group_filtros.Visible = false;
                group_titular.Visible = true;

                grid_tipo_pagto.Visible = false;

                titular.Visible = false;
                somar();
            }
            else if (rb_todos_titular.Checked)
            {
                if (!titular.Visible)
                    dt_titulos.Rows.Clear();
                rb_todos_titular.ForeColor = System.Drawing.Color.Maroon;
                rb_titular.ForeColor = System.Drawing.Color.Navy;

                group_titular.Visible = false;
                grid_tipo_pagto.Visible = true;

                titular.Visible = true;
                somar();
            }
        }
        #region titulos
        /// <summary>
        /// Reapplies the combined titular and payment-type filter each time the selection changes,
        /// and only when the list has items.
        /// </summary>
        private void cb_titulares_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_titulares.comboBox_help.Items.Count > 0)
            {
                titulos_gridBindingSource.Filter = filtro_bindingSource();
                somar();
            }
        }
        /// <summary>
        /// Builds a DataView-style filter string from the chosen titular and the unchecked payment
        /// types. An empty result means no filter.
        /// </summary>
        private string  filtro_bindingSource()
        {
            string resultado = "";

            // Ending the edits first commits a checkbox the user has just clicked, so the st
            // values read below match what is on screen.
            grid_tipo_pagto.EndEdit();
            tipo_pagtoBindingSource.EndEdit();
            titulos_gridBindingSource.EndEdit();
            titulos_gridBindingSource.RemoveFilter();
           
            if (cb_titulares.comboBox_help.Items.Count > 0)
            {
                // With "_TODOS_" no titular condition is added. Quotes are doubled so a name like
                // O'Neil becomes titular ='O''Neil'.
                if (cb_titulares.comboBox_help.Text.Trim() != "_TODOS_")
                    resultado = "titular ='" + cb_titulares.comboBox_help.Text.Trim().Replace("'", "''") + "'";
               
            }
            string lst_tipos = "";

            for (int x = 0; x < grid_tipo_pagto.Rows.Count; x++)
            {
                // The cast needs every st cell to hold a bool; a null or DBNull value throws.
                // Unchecked rows are the types to exclude.
                if (!(bool)grid_tipo_pagto.Rows[x].Cells["st"].Value)
                {
                    if (lst_tipos.Length == 0)
                     {
                        lst_tipos = grid_tipo_pagto.Rows[x].Cells["item"].Value.ToString();
                     }
                    else
                     {
                        lst_tipos = lst_tipos + "," + grid_tipo_pagto.Rows[x].Cells["item"].Value.ToString();
                     }
                }
            }
            // Example: types 2 and 5 unchecked with titular X gives titular ='X' AND tipo not in
            // (2,5). With "_TODOS_" it gives only tipo not in (2,5).
            if(lst_tipos.Length > 0)
            resultado = resultado.Length > 0 ? resultado + " AND tipo not in (" + lst_tipos + ")" : "tipo not in (" + lst_tipos + ")";

            return resultado;
        }
        #endregion
        #region Pesquisa_Filtro_Pedido
        /// <summary>
        /// Looks up the typed CNPJ/CPF in dt_Clientes and selects that client. Empty text passes
        /// without checks, and when Fechar is set no lookup is done.
        /// </summary>
        private void txtCnpjCpf_Validating(object sender, CancelEventArgs e)
        {

            if (!string.IsNullOrEmpty(txtCnpjCpf.Text.Trim()))
            {
                if (!Fechar)
                {
                    // Compared against the untrimmed text, while the lookup below uses the trimmed
                    // text.
                    if (txtCnpjCpf.Text != "99999")
                    {
                        // Exact match on cgc_cic, so the text must be formatted the same way as
                        // the stored value. The record_id cast below needs an int column.
                        DataRow[] vLinha = dt_Clientes.Select("cgc_cic='" + txtCnpjCpf.Text.Trim() + "'");

                        if (vLinha.Count() > 0)
                        {
                            cb_clientes.comboBox_help.SelectedValue = vLinha[0]["record_id"].ToString();
                            cliente_id = (int)vLinha[0]["record_id"];
                        }

                        else
                        {
                            // For an unknown document the client selection and title rows are
                            // reset, and e.Cancel keeps the focus in the box until a valid value
                            // or an empty one is entered.
                            dt_titulos.Rows.Clear();
                            cb_clientes.comboBox_help.SelectedIndex = -1;
                            cliente_id = 0;
                            this.toolTip1.ToolTipTitle = "CNPJ/CPF NÃO ENCONTRADO!";
                            this.toolTip1.Active = true;
                            this.toolTip1.Show("Verifique se os números estão corretos,\n e se o cliente solicitado está vinculado à empresa no menu (cadastro de clientes/fornecedores/diversos)!", pic_info, 0);
                            // The second call keeps the hint visible for up to 60000 ms, one
                            // minute.
                            this.toolTip1.Show("Verifique se os números estão corretos,\n e se o cliente solicitado está vinculado à empresa no menu (cadastro de clientes/fornecedores/diversos)!", pic_info, 60000);
                            e.Cancel = true;
                            txtCnpjCpf.Focus();
                            txtCnpjCpf.SelectAll();
                        }
                    }
                    else
                    {
                        // "99999" gets the consumer message, its titles are cleared and the value
                        // is rejected through e.Cancel in the same way.
                        dt_titulos.Rows.Clear();
                        this.toolTip1.ToolTipTitle = "CONSUMIDOR NÂO POSSUI TÍTULOS!";
                        this.toolTip1.Active = true;
                        this.toolTip1.Show("O CNPJ/CPF inserido corresponde ao cliente CONSUMIDOR!", pic_info, 0);
                        this.toolTip1.Show("O CNPJ/CPF inserido corresponde ao cliente CONSUMIDOR!", pic_info, 60000);
                        e.Cancel = true;
                        txtCnpjCpf.SelectAll();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the Ge_63_00 search dialog modally, passing this form's name. When a row comes
        /// back, its cgc_cic is copied into the box.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            // Focus is put in the box first so the TAB sent afterwards leaves it, which fires
            // txtCnpjCpf_Validating on the chosen document.
            txtCnpjCpf.Focus();
            Ge_63_00 Ge_63_00 = new Ge_63_00(this.Name.Trim());
            Ge_63_00.ShowDialog();
            if (Ge_63_00.drRetorno != null)
            {
                txtCnpjCpf.Text = Ge_63_00.drRetorno["cgc_cic"].ToString();

                Ge_63_00.Close();
                SendKeys.Send("{TAB}");
            }
        }
        private void lbl_fecha_filtros_Click(object sender, EventArgs e)
        {
            group_filtros.Visible = false;
        }
        private void btn_filtros_Click(object sender, EventArgs e)
        {
            group_filtros.Visible = group_filtros.Visible ? false : true;
        }
        /// <summary>
        /// Disables every filter input, then enables only the one that belongs to the checked
        /// option. The no-filter option enables the date range instead. Only one input is ever
        /// enabled, so a stale value in another box is not edited by accident.
        /// </summary>
        private void rb_complemento_Click(object sender, EventArgs e)
        {
            dataInicial.Enabled = false;
            dataFinal.Enabled = false;
            txt_complemento.Enabled = false;
            txt_cheque.Enabled = false;
            txt_pedido.Enabled = false;
            txt_nota.Enabled = false;
            txt_valor.Enabled = false;

            if (rb_complemento.Checked)
            {
                txt_complemento.Enabled = true;
                txt_complemento.Focus();
                txt_complemento.SelectAll();
            }
            else if (rb_cheque.Checked)
            {
                txt_cheque.Enabled = true;
                txt_cheque.Focus();
                txt_cheque.SelectAll();
            }
            else if (rb_pedido.Checked)
            {
                txt_pedido.Enabled = true;
                txt_pedido.Focus();
                txt_pedido.SelectAll();
            }
            else if (rb_nota.Checked)
            {
                txt_nota.Enabled = true;
                txt_nota.Focus();
                txt_nota.SelectAll();
            }
            else if (rb_valor.Checked)
            {
                txt_valor.Enabled = true;
                txt_valor.Focus();
                txt_valor.SelectAll();
            }
            else if (rb_sem_filtro.Checked)
            {
                dataInicial.Enabled = true;
                dataFinal.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Writes the SQL condition for the checked search option into filtro_ and appends a
        /// readable text to str_filtro_label. This method only appends to the label and never
        /// clears it. Each branch overwrites filtro_ rather than adding to it. An empty input
        /// switches to the no-filter option and disables that box, which leaves filtro_ empty.
        /// </summary>
        private void monta_filtro()
        {
            filtro_ = string.Empty;

            

            if (rb_complemento.Checked)
            {
                if (txt_complemento.Text.Trim().Length > 0)
                {
                    str_filtro_label = str_filtro_label.Length == 0 ? " COMPLEMENTO = " + txt_complemento.Text.Trim() : str_filtro_label + ",  COMPLEMENTO = " + txt_complemento.Text.Trim();
                    // ILIKE with % on both sides matches the complement anywhere, without regard
                    // to case. Here the untrimmed text is used in the condition while the label
                    // shows the trimmed text.
                    filtro_ = " AND t.complemento ILIKE '%" + txt_complemento.Text.Replace("'", "''") + "%' ";

                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_complemento.Enabled = false;
                }
            }
            if (rb_pedido.Checked)
            {
                if (txt_pedido.Text.Trim().Length > 0)
                {
                    str_filtro_label = str_filtro_label.Length == 0 ? " PEDIDO = " + txt_pedido.Text.Trim() : str_filtro_label + ",  PEDIDO = " + txt_pedido.Text.Trim();
                    // Pedido, nota and cheque are exact text comparisons, with single quotes
                    // doubled.
                    filtro_ = " AND c.pedido ='" + txt_pedido.Text.Replace("'", "''") + "'";
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_pedido.Enabled = false;
                }
            }
            if (rb_nota.Checked)
            {
                if (txt_nota.Text.Trim().Length > 0)
                {
                    str_filtro_label = str_filtro_label.Length == 0 ? " NOTA = " + txt_nota.Text.Trim() : str_filtro_label + ",  NOTA = " + txt_nota.Text.Trim();
                    filtro_ = " AND cx.nota ='" + txt_nota.Text.Replace("'", "''") + "'";
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_nota.Enabled = false;
                }
            }
            if (rb_cheque.Checked)
            {
                if (txt_cheque.Text.Trim().Length > 0)
                {
                    str_filtro_label = str_filtro_label.Length == 0 ? " CHEQUE = " + txt_cheque.Text.Trim() : str_filtro_label + ",  CHEQUE = " + txt_cheque.Text.Trim();
                    filtro_ = " AND cx.cheque ='" + txt_cheque.Text.Replace("'", "''") + "'";
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_cheque.Enabled = false;
                }
            }
            // Both branches compare t.saldo with the absolute value typed: receivable flips
            // negative input and payable flips input that is not positive. Double.Parse uses the
            // current culture and throws FormatException on text that is not a number.
            if (rb_valor.Checked)
            {
                if (radioReceber.Checked)
                {
                    if (txt_valor.Text.Trim().Length > 0)
                    {
                        Double valor = Double.Parse(txt_valor.Text);
                        if (valor < 0)
                        {
                            valor = valor * -1;
                            // With a comma-decimal culture, typing 1234,5 gives valor 1234.5.
                            // ToString gives "1234,5", which has no dots to remove, and the comma
                            // becomes a dot, so the SQL receives t.saldo =1234.5.
                            string valorx = valor.ToString().Replace(".", "").Replace(",", ".");
                            filtro_ = " AND t.saldo =" + valorx;
                            str_filtro_label = str_filtro_label.Length == 0 ? " VALOR = " + valor.ToString().Trim() : str_filtro_label + ",  VALOR = " + valor.ToString().Trim();
                        }
                        else
                        {
                            string valorx = valor.ToString().Replace(".", "").Replace(",", ".");
                            filtro_ = " AND t.saldo =" + valorx;
                            str_filtro_label = str_filtro_label.Length == 0 ? " VALOR = " + valor.ToString().Trim() : str_filtro_label + ",  VALOR = " + valor.ToString().Trim();
                        }
                    }
                    else
                    {
                        rb_sem_filtro.Checked = true;
                        txt_valor.Enabled = false;
                    }
                }
                else if (radioPagar.Checked)
                {
                    if (txt_valor.Text.Trim().Length > 0)
                    {
                        Double valor = Double.Parse(txt_valor.Text);

                        if (valor > 0)
                        {
                            string valorx = valor.ToString().Replace(".", "").Replace(",", ".");
                            filtro_ = " AND t.saldo =" + valorx;
                            str_filtro_label = str_filtro_label.Length == 0 ? " VALOR = " + valor.ToString().Trim() : str_filtro_label + ",  VALOR = " + valor.ToString().Trim();
                        }
                        else
                        {
                            // Example: -80 becomes 80 and produces t.saldo =80. Zero also lands
                            // here and stays 0.
                            valor = valor * -1;
                            string valorx = valor.ToString().Replace(".", "").Replace(",", ".");

                            filtro_ = " AND t.saldo =" + valorx;
                            str_filtro_label = str_filtro_label.Length == 0 ? " VALOR = " + valor.ToString().Trim() : str_filtro_label + ",  VALOR = " + valor.ToString().Trim();
                        }
                    }
                    else
                    {
                        rb_sem_filtro.Checked = true;
                        txt_valor.Enabled = false;
                    }
                }
            }

        }
    }
}
