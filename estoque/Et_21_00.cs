/*
 * Builds a furnace consumption report from order records. btnImprimir_Click reads the items of
 * orders with uso 23 and teto 4 in the emission date range, optionally narrowed by OP situation.
 * It then takes product code, description and client name from each order's teto 1 item, filters
 * by the chosen product and/or client, and works out per-row durations with running totals per
 * furnace before handing the table to the Et_21_10 report. The client and product pickers and the
 * Enter/Tab lookups fill txtCNPJ/txtCliente and txtCodigo/txtProduto. txtCNPJ.Tag carries the
 * selected client's record_id, which the report's client filter compares against cliente_id. The
 * checkboxes enable those pickers, and unticking them clears their fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre;
using System.Drawing;
using static Mestre.Ge_00_00;
using Mestre.classes;
using padrao;

namespace estoque
{
    public partial class Et_21_00 : Meus_Controles.Form_pai3
    {

        /// <summary>
        /// Company id read from settings; every order and product query below restricts empresa_id
        /// to it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        
        private Ge_63_00 ge_63_00;
        /// <summary>
        /// Kept in a field because the grid handlers attached in btnBuscaProduto_Click reach back
        /// into this instance while its dialog is open.
        /// </summary>
        private Re_05_00 re_05_00;

        private Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        private DataTable dtEstrutura = new DataTable();

        /// <summary>
        /// Shared by several handlers; each one overwrites it before running its own query.
        /// </summary>
        private string strSQL = "";

        public Et_21_00()
        {
            InitializeComponent();
            // Tags start at 0, the "no selection" value that ckCliente_Click and a failed CNPJ
            // lookup also restore.
            txtCodigo.Tag = 0;
            txtCNPJ.Tag = 0;
        }

        #region Eventos

            /// <summary>
            /// Runs two queries and joins their results in memory by order number. It then applies
            /// the optional product, client and furnace filters, computes the durations and opens
            /// the report; each failure path ends in a warning box.
            /// </summary>
            private void btnImprimir_Click(object sender, EventArgs e)
            {
               
                string desc_op = "";
                string p = "";
                // Only the two specific radio buttons add a situacao condition; with rbTodas
                // checked, p stays empty and both states are listed.
                if (rbOpsFechadas.Checked) p = " AND situacao = true";
                else if (rbOpAbertas.Checked) p = " AND situacao = false";

                // Several pedido_item columns are read under report names: codigo/produto as start
                // date/time, marca/cfo as end date/time, pis/cofins as retrabalho and imp_vii/ipi
                // as sucata. Both forno and produto start as p.destino. The end bound is the final
                // day plus one day minus one second, so a final date of 10/03 covers up to 10/03
                // 23:59:59. The blank columns are filled in the loops below.
                strSQL = "SELECT cast(p.pedido as text) as ordem, CAST(p.destino as text) as forno, Cast(p.destino as text) as produto, pi.codigo as data_inicio, pi.produto as hora_inicio, pi.marca as data_fim, pi.cfo as hora_fim, pi.quantidade, pis as retrabalho1, cofins as retrabalho2, imp_vii as sucatamont, ipi as sucatabr, '' AS tempo_total , '' AS total_tempo_tot, '' as impostos, cast(0 as double precision) as peso, '' as descProd, '' AS cliente, p.cliente_id, '' AS cod_produto, pi.n_os as forno_item " +
                         " FROM pedido_item pi, pedido p WHERE p.uso = 23 " +
                         "   AND p.empresa_id = " + Empresa + " and p.pedido = pi.pedido AND p.empresa_id = pi.empresa_id and p.uso = pi.uso " +
                         "   AND p.emissao between '" + dtInicial.Value.Date + "' and '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1) + "' and pi.teto = 4 " + p +
                         " ORDER BY p.destino, p.pedido, Cast(pi.codigo as date), Cast(pi.produto as time without time zone) ";

                DataTable dados = ConsultaSQL.RetornaDataSet(strSQL).Tables[0];
                if (dados.Rows.Count > 0)
                {
                    // One entry per returned item, so an order with several items repeats here;
                    // the IN list below tolerates the repeats.
                    List<int> pedidos = new List<int>();
                    for (int i = 0; i < dados.Rows.Count; i++)
                        pedidos.Add(Convert.ToInt32(dados.Rows[i]["ordem"]));


                    DataTable dt = new DataTable();
                    // Fetches the teto 1 item of each listed order together with the client name
                    // from diversos. Merging into an empty table adopts the query's columns.
                    dt.Merge(ConsultaSQL.RetornaDataSet("SELECT pi.codigo, pi.produto, pi.pedido, d.nome as cliente " +
                                                        " FROM pedido_item pi, pedido p, diversos d " +
                                                        " WHERE d.record_id = p.cliente_id AND p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id AND p.empresa_id = " + Empresa +
                                                        " and pi.teto= 1 and pi.uso = 23 and p.pedido in (" + string.Join(",", pedidos) + ")").Tables[0], true, MissingSchemaAction.Add);

                    if (dados.Rows.Count > 0)
                    {
                        for (int x = 0; x < dados.Rows.Count; x++)
                        {
                            // Dates become dd/MM/yyyy text; a value that fails to convert is left
                            // as it was by the empty catch.
                            try { dados.Rows[x]["data_inicio"] = Convert.ToDateTime(dados.Rows[x]["data_inicio"]).ToString("dd/MM/yyyy"); } catch { }
                            try { dados.Rows[x]["data_fim"] = Convert.ToDateTime(dados.Rows[x]["data_fim"]).ToString("dd/MM/yyyy"); } catch { }

                            // A non-empty, non-zero forno_item replaces the furnace and product
                            // columns: destino 2 with n_os 5 yields forno 5, while n_os 0 keeps 2.
                            if (!string.IsNullOrEmpty(dados.Rows[x]["forno_item"].ToString()))
                            {
                                if (Convert.ToInt32(dados.Rows[x]["forno_item"]) != 0)
                                {
                                    dados.Rows[x]["forno"] = dados.Rows[x]["forno_item"];
                                    dados.Rows[x]["produto"] = dados.Rows[x]["forno_item"];
                                }
                            }

                            try
                            {
                                // Only the first matching teto 1 row is used. With codigo 123 and
                                // produto "X", descProd becomes "123-X" and cod_produto "123", the
                                // value the product filter matches. Orders with no match keep the
                                // blank columns.
                                DataRow[] drT = dt.Select("pedido = " + dados.Rows[x]["ordem"]?.ToString());
                                if (drT.Length > 0)
                                {
                                    dados.Rows[x]["descProd"] = drT[0]["codigo"].ToString() + "-" + drT[0]["produto"].ToString();
                                    dados.Rows[x]["cliente"] = drT[0]["cliente"].ToString();
                                    dados.Rows[x]["cod_produto"] = drT[0]["codigo"].ToString();
                                }

                            }
                            catch 
                            {}
                        }

                        try
                        {
                            // With neither box ticked no filter is set and every row passes. The
                            // thrown messages for missing selections are shown by the catch at the
                            // end.
                            DataView dv = new DataView(dados);
                            if (ckProduto.Checked && ckCliente.Checked)
                            {
                                if (string.IsNullOrEmpty(txtCodigo.Text.Trim()))
                                    throw new Exception("Escolha um produto!");

                                if (String.IsNullOrEmpty(txtCNPJ.Text.Trim()))
                                    throw new Exception("Escolha um cliente!");

                               
                                // cliente_id is compared with the Tag text, which holds the
                                // record_id stored by the CNPJ lookup or the search dialog.
                                dv.RowFilter = "cod_produto = '" + txtCodigo.Text.Trim() + "' AND cliente_id = '" + txtCNPJ.Tag.ToString().Trim() + "'";

                            }
                            else if (ckProduto.Checked)
                            {
                                if (string.IsNullOrEmpty(txtCodigo.Text.Trim()))
                                    throw new Exception("Escolha um produto!");

                                dv.RowFilter = "cod_produto = '" + txtCodigo.Text.Trim() + "'";


                            }
                            else if (ckCliente.Checked)
                            {
                                
                                if (String.IsNullOrEmpty(txtCNPJ.Text.Trim()))
                                    throw new Exception("Escolha um cliente!");


                                dv.RowFilter = "cliente_id = '" + txtCNPJ.Tag.ToString().Trim() + "'";

                                
                            }

                            // Covers both an empty result and a filter that removed every row.
                            if (dv.ToTable().Rows.Count == 0)
                                throw new Exception("Nenhum registro encontrado!");

                            #region Calcula tempo total

                                DataTable DTp = new DataTable();
                                // Copies the filtered rows into a table that can be edited and
                                // later given to the report.
                                DTp.Merge(dv.ToTable(), true, MissingSchemaAction.Add);

                                TimeSpan total = new TimeSpan();
                                int forno = 0;
                                double decimais = 0;
                                for (int i = 0; i < DTp.Rows.Count; i++)
                                {
                                    // Repeats the date formatting on the copy; values that fail to
                                    // convert are left unchanged.
                                    try { DTp.Rows[i]["data_inicio"] = Convert.ToDateTime(DTp.Rows[i]["data_inicio"]).ToString("dd/MM/yyyy"); } catch { }
                                    try { DTp.Rows[i]["data_fim"] = Convert.ToDateTime(DTp.Rows[i]["data_fim"]).ToString("dd/MM/yyyy"); } catch { }
                                }


                                // The running total restarts whenever forno differs from the
                                // previous row's forno. It therefore sums each consecutive run of
                                // one furnace, and the query orders rows by destino first. An
                                // exception in a row is swallowed, leaving that row's time fields
                                // blank and peso at 0.
                                for (int i = 0; i < DTp.Rows.Count; i++)
                                {
                                    try
                                    {
                                        if (forno != Convert.ToInt32(DTp.Rows[i]["forno"]))
                                        {
                                            total = new TimeSpan();
                                            forno = Convert.ToInt32(DTp.Rows[i]["forno"]);
                                            decimais = 0;
                                        }

                                        // Converter strings para DateTime
                                        DateTime horaInicio = Convert.ToDateTime("01/01/2015 " + DTp.Rows[i]["hora_inicio"]?.ToString());
                                        // Both times get the same fixed date so only the time of
                                        // day counts; an end earlier than the start is taken as
                                        // the next day, so 22:00 to 02:00 gives 4 hours.
                                        DateTime horaFim = Convert.ToDateTime("01/01/2015 " + DTp.Rows[i]["hora_fim"]?.ToString());

                                        // Caso hora final seja menor que inicial, adicionar um dia na final. 
                                        if (horaFim < horaInicio)
                                            horaFim = horaFim.AddDays(1);

                                        // Converter string horas para tempo total
                                        TimeSpan tt = horaFim.Subtract(horaInicio);
                                    
                                        // TimeSpan text has a "d." prefix only when there are
                                        // whole days, so "1.02:00:00" becomes "1 dia(s) 02:00:00"
                                        // and "04:00:00" stays as it is.
                                        DTp.Rows[i]["tempo_total"] = tt.ToString().Replace(".", " dia(s) ");

                                        // Calcula total de tempo
                                        total = total.Add(tt);

                                        // Days are folded into the hour count: a total of 1 day 3
                                        // h 15 min is shown as "27:15:00". Seconds are always
                                        // written as 00.
                                        int dia_total = ((total.Days) * 24);
                                        string total_horas = (total.Hours + dia_total).ToString().PadLeft(2, '0') + ":" + total.Minutes.ToString().PadLeft(2, '0') + ":" + "00";
                                        // peso holds this row's own duration in decimal hours, not
                                        // the running total: 4 h 30 min gives 270 / 60 = 4.5.
                                        decimais = (tt.Days * 24 * 60 + tt.Hours * 60 + tt.Minutes);
                                        decimais = decimais / 60;
                                        DTp.Rows[i]["total_tempo_tot"] = total_horas;
                                        DTp.Rows[i]["peso"] = decimais;
                                    }
                                    catch { }
                                }

                                DataView dv2 = new DataView(DTp);
                                // The furnace filter runs after the totals, so each shown row
                                // keeps the total accumulated over its whole furnace run. An empty
                                // box shows every furnace.
                                if (!String.IsNullOrEmpty(txtForno.Text.Trim()))
                                    dv2.RowFilter = " forno = " + txtForno.Text.Trim();

                                #endregion

                            Et_21_10 et_21_10 = new Et_21_10();
                            // The report reads its rows from the table named pedido_item, and the
                            // company name and the date range are passed as dd/MM/yyyy parameters.
                            et_21_10.Database.Tables["pedido_item"].SetDataSource(dv2.ToTable());
                            et_21_10.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mestre.nome_empresa));
                            et_21_10.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtInicial.Value.Date.ToString("dd/MM/yyyy")));
                            et_21_10.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinal.Value.Date.ToString("dd/MM/yyyy")));

                            relatorios_crystal.AbreTela(et_21_10); 
                        }
                        catch (Exception ex)
                        {
                            // Shows the text of the validation exceptions above and of any other
                            // failure while building or opening the report.
                            MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        
                    }
                    else 
                    {
                        // Reached only if the earlier check passed and this one then fails.
                        MessageBox.Show("Nenhum registro encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    }

                }
                else
                {
                    MessageBox.Show("Nenhum registro encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        #region Abrir e Pesquisar

            #region Clientes

                /// <summary>
                /// Enter or Tab looks up the client by its CPF/CNPJ text, which must be 11 or 14
                /// characters long. Every exception here, including the empty and length checks,
                /// ends in the same "Nenhum registro encontrado!" box because the catch ignores the
                /// message.
                /// </summary>
                private void txtCNPJ_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
                {
                    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                    {
                        try
                        {
                            if (String.IsNullOrEmpty(txtCNPJ.Text))
                                throw new Exception("Digite o CNPJ ou CPF.");

                            if (txtCNPJ.Text.Trim().Length != 11 && txtCNPJ.Text.Trim().Length != 14)
                                throw new Exception("Digite o CNPJ ou CPF correto. CPF deve ter 11 caracteres e CNPJ deve ter 14.");

                            // Single quotes are doubled before the text goes into the SQL literal.
                            strSQL = "SELECT * FROM diversos WHERE cgc_cic = '" + txtCNPJ.Text.Replace("'", "''") + "'";
                            DataTable dt = ConsultaSQL.RetornaDataSet(strSQL).Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                txtCliente.Text = dt.Rows[0]["nome"].ToString();
                                // Only the first matching row is used for the name and Tag.
                                txtCNPJ.Tag = dt.Rows[0]["record_id"].ToString();
                            }
                            else
                            {
                                txtCliente.Clear();
                                // A failed lookup resets Tag to 0, so no earlier client id stays
                                // selected.
                                txtCNPJ.Tag = 0;
                                throw new Exception("Nenhum registro encontrado!");
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Nenhum registro encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                /// <summary>
                /// Opens the client search modally; a non-null drRetorno means a row was chosen,
                /// and its document, name and record_id fill the same fields as a manual lookup.
                /// </summary>
                private void btnBuscaCliente_Click(object sender, EventArgs e)
                {
                    txtCNPJ.Focus();

                    ge_63_00 = new Ge_63_00(Name);
                    ge_63_00.ShowDialog();

                    if (ge_63_00.drRetorno != null)
                    {
                        txtCNPJ.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                        txtCliente.Text = ge_63_00.drRetorno["nome"].ToString();
                        txtCNPJ.Tag = ge_63_00.drRetorno["record_id"].ToString();
                    }
                }

            #endregion

            #region Produto

                /// <summary>
                /// Each click builds a new search dialog and attaches this form's handlers to its
                /// grid, so choosing a row there fills txtCodigo and txtProduto here. The dialog is
                /// disposed once ShowDialog returns.
                /// </summary>
                private void btnBuscaProduto_Click(object sender, EventArgs e)
                {
                    re_05_00 = new Re_05_00(Name);
                    re_05_00.txtPesquisa.Focus();

                    re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
                    re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);

                    re_05_00.txtPesquisa.Focus();
                    re_05_00.ShowDialog();
                    re_05_00.Dispose();
                }

                /// <summary>
                /// Takes the first cell of the grid's current row as the product code and finds it
                /// in the dialog's dtEstoque. Only on a match are the fields filled and the dialog
                /// closed; otherwise it stays open.
                /// </summary>
                public void gridbusca_DoubleClick(object sender, EventArgs e)
                {
                    if (re_05_00.grid31.Rows.Count > 0)
                    {
                        string filtro = "codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'";
                        DataRow[] dr = re_05_00.dtEstoque.Select(filtro);

                        if (dr.Length > 0)
                        {
                            txtCodigo.Text = dr[0]["codigo"].ToString();
                            txtProduto.Text = dr[0]["nome"].ToString();

                            re_05_00.Close();
                        }
                    }
                }

                private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
                {
                    // Enter acts like a double-click on the current row.
                    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    {
                        gridbusca_DoubleClick(new object(), new EventArgs());
                    }
                    if (e.KeyCode == Keys.Escape)
                    {
                        // Escape closes the dialog without filling any field.
                        re_05_00.Close();
                    }
                }
            #endregion

        #endregion

        #region Checks
            /// <summary>
            /// Click runs after Checked has flipped, so Checked here is the new state. Unticking
            /// clears the CNPJ, name and Tag and disables input. Ticking with an empty CNPJ opens
            /// the search at once.
            /// </summary>
            private void ckCliente_Click(object sender, EventArgs e)
            {
                if (!ckCliente.Checked)
                {
                    txtCNPJ.Clear();
                    txtCliente.Clear();
                    txtCNPJ.Tag = 0;
                    txtCNPJ.Enabled = false;
                    btnBuscaCliente.Enabled = false;
                }
                else
                {
                    txtCNPJ.Enabled = true;
                    btnBuscaCliente.Enabled = true;
                }
                if (ckCliente.Checked && string.IsNullOrEmpty(txtCNPJ.Text.Trim()))
                {
                    btnBuscaCliente_Click(new object(), new EventArgs());
                }
            }

            /// <summary>
            /// Same pattern as the client box, but no Tag is reset; the report filter uses the code
            /// text.
            /// </summary>
            private void ckProduto_Click(object sender, EventArgs e)
            {
                if (!ckProduto.Checked)
                {
                    txtCodigo.Clear();
                    txtProduto.Clear();
                    txtCodigo.Enabled = false;
                    btnBuscaProduto.Enabled = false;
                }
                else
                {
                    txtCodigo.Enabled = true;
                    btnBuscaProduto.Enabled = true;
                }
                if (ckProduto.Checked && string.IsNullOrEmpty(txtCodigo.Text.Trim()))
                    btnBuscaProduto_Click(new object(), new EventArgs());

            }

            /// <summary>
            /// Enter or Tab fetches the product name for the typed code within the company. When
            /// nothing is found, the message is shown and txtProduto keeps its previous text.
            /// </summary>
            private void txtCodigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    strSQL = "SELECT nome FROM estoque WHERE codigo = '" + txtCodigo.Text.Trim().Replace("'", "''") + "' AND empresa_id = " + Empresa;
                    DataTable dt = ConsultaSQL.RetornaDataSet(strSQL).Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        txtProduto.Text = dt.Rows[0]["nome"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("Produto não encontrado", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
       
            #endregion

        #endregion

        #region Eventos

            /// <summary>
            /// Shared by all three situation radio buttons; it runs for both the button being
            /// unchecked and the one being checked, so the selected one turns maroon and the other
            /// royal blue.
            /// </summary>
            private void rbTodas_CheckedChanged(object sender, EventArgs e)
            {
                RadioButton rb = (RadioButton)sender;
                rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;
            }
        #endregion
    }
}
