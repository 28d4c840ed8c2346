/*
 * Searches notes issued in a date range for the configured company, shows them in grid_notas with
 * counts and totals per note type, and passes the same table to a Crystal report. When the form is
 * shown, the client and CFOP catalogs load, and two empty pick lists take their columns. The user
 * fills those lists, and the Pesquisar click turns them into SQL conditions and replaces dt_notas.
 * The three type checkboxes then narrow the view through a uso filter on notasBindingSource. soma
 * recounts only the rows the grid shows and paints them with the colors of the three legend
 * panels, which config saves and restores under fixed keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Meus_Controles;

using Mestre.classes;
using System.Data.SqlClient;
using nota;
using Ionic.Zip;

namespace financeiro2
{
    public partial class Fn_16_00 : Form_pai2
    {

        #region Declaração de Variaveis

        /// <summary>
        /// Read once when the form is built and pasted into every query, so switching the company
        /// setting later does not affect an open form.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// dt_clientes is the full client catalog behind the combo box; dt_lista_titular holds only
        /// the clients picked for the search.
        /// </summary>
        DataTable dt_clientes = new DataTable();
        DataTable dt_lista_titular = new DataTable();

        /// <summary>
        /// dt_cfops is the full CFOP catalog used to validate typed codes; dt_lista_cfop holds the
        /// codes picked for the search.
        /// </summary>
        DataTable dt_lista_cfop = new DataTable();
        DataTable dt_cfops = new DataTable();
        DataTable dt_notas = new DataTable();

        /// <summary>
        /// Keyed by the form's Name; it stores the three legend colors read in Fn_16_00_Shown and
        /// written by btn_salvar_cores_Click.
        /// </summary>
        custom_settings config;
        ColorDialog colorDialog = new ColorDialog();
        #endregion

        public Fn_16_00()
        {
            InitializeComponent();
            // The tab buttons expose an inner botao control, so the click handlers attach to it
            // rather than to the tab control itself.
            btn_aba_clientes.botao.Click += botao_Click;
            btn_aba_cfop.botao.Click += botao_cfop_Click;

            config = new custom_settings(Name);


        }

        #region Carregamento de Datatables


        /// <summary>
        /// Replaces dt_clientes with the company's clients, skipping tipo_cadastro 7 and the
        /// cgc_cic value '99999', and sorts them by name. The Merge copies the record_id, nome and
        /// cgc_cic columns into dt_lista_titular. Fn_16_00_Shown later clears its rows, so only
        /// that schema is kept for the pick list.
        /// </summary>
        void carrega_clientes()
        {
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            dt_clientes.Clear();
            dt_clientes = cs.RetornaDataSet(@"SELECT d.record_id, d.nome, d.cgc_cic 
                FROM diversos d, empresa_clientes ec 
                WHERE ec.empresa_id = " + Empresa_id.ToString() + @" 
                AND ec.tipo_cadastro not in(7)  
                AND cgc_cic NOT in ('99999') AND ec.cliente_id = d.record_id 
                ORDER BY d.nome ").Tables[0];

            cb_clientesBindingSource.EndEdit();
            // The combo box binds to this source in Fn_16_00_Shown, so its Current row follows the
            // combo selection that btn_add_titular_Click reads.
            cb_clientesBindingSource.DataSource = dt_clientes;
            
            dt_lista_titular.Merge(dt_clientes);

        }

        /// <summary>
        /// Same pattern as carrega_clientes. The Merge gives dt_lista_cfop the catalog's columns,
        /// and in particular codigo and descricao, which the CFOP grid binds to; Fn_16_00_Shown
        /// then empties its rows.
        /// </summary>
        void carrega_cfop()
        {
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            dt_cfops.Clear();
            dt_cfops = cs.RetornaDataSet(@"SELECT * from cfo ORDER BY codigo ").Tables[0];
            dt_lista_cfop.Merge(dt_cfops);

        }

        /// <summary>
        /// Walks grid_notas rows rather than dt_notas, so only rows that pass the current uso
        /// filter are counted. The casts require nfe, rps and nota_fatura to hold ints and total to
        /// hold doubles. The query's CASE columns let at most one of the three be non-zero per row,
        /// so each row lands in one bucket or none. Example: two NF-e rows of 100.5 and 200 give
        /// n_nfe 2 and 300.50 in the NF-e total, formatted with the current culture's separators.
        /// </summary>
        void soma()
        {
            double nfe = 0;
            double rps = 0;
            double fatura = 0;
            int n_nfe = 0;
            int n_rps = 0;
            int n_fatura = 0;
            for (int i = 0; i < grid_notas.Rows.Count; i++)
            {

                if ((int)grid_notas.Rows[i].Cells["nfe"].Value > 0)
                {
                    n_nfe++;
                    grid_notas.Rows[i].DefaultCellStyle.BackColor = panel_nfe.BackColor;
                    nfe += (double)grid_notas.Rows[i].Cells["total"].Value;
                }

                if ((int)grid_notas.Rows[i].Cells["rps"].Value > 0)
                {
                    n_rps++;
                    grid_notas.Rows[i].DefaultCellStyle.BackColor = panel_rps.BackColor;
                    rps += (double)grid_notas.Rows[i].Cells["total"].Value;
                }

                if ((int)grid_notas.Rows[i].Cells["nota_fatura"].Value > 0)
                {
                    n_fatura++;
                    grid_notas.Rows[i].DefaultCellStyle.BackColor = panel_n_fatura.BackColor;
                    fatura += (double)grid_notas.Rows[i].Cells["total"].Value;
                }
            }

            lbl_tot_nfe.Text = nfe.ToString("n2");
            lbl_tot_rps.Text = rps.ToString("n2");
            lbl_tot_fatura.Text = fatura.ToString("n2");
            // The general total is the sum of the three buckets, so rows with all three columns at
            // zero are left out of it.
            lbl_tot_geral.Text = (fatura + nfe + rps).ToString("n2");

            lbl_nfe.Text = n_nfe.ToString();
            lbl_rps.Text = n_rps.ToString();
            lbl_n_fatura.Text = n_fatura.ToString();
        }

        #endregion
        #region Controles

        private void Fn_16_00_Shown(object sender, EventArgs e)
        {
            ParallelOptions poption = new ParallelOptions();
            poption.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            // Parallel.Invoke returns only after both loaders finish, so the tables and the
            // schemas merged into the pick lists exist before the bindings below.
            Parallel.Invoke(carrega_clientes, carrega_cfop);
            
            // cfop
            cfop_bindingSource.DataSource = dt_lista_cfop;
            grid_cfop.DataSource = cfop_bindingSource;
            // Clearing the rows leaves the merged columns in place, so the CFOP grid starts empty
            // but ready to receive rows.
            dt_lista_cfop.Rows.Clear();


            // titular
            dt_lista_titular.Rows.Clear();
            clientesBindingSource.DataSource = dt_lista_titular;
            grid_titular.DataSource = clientesBindingSource;

            notasBindingSource.DataSource = dt_notas;
            grid_notas.DataSource = notasBindingSource;

            cb_clientes.DataSource = cb_clientesBindingSource;
            cb_clientes.DisplayMember = "nome";
            cb_clientes.ValueMember = "record_id";

            // Each key holds an ARGB int saved by btn_salvar_cores_Click. If a key is missing or
            // unconvertible, the exception skips that assignment and every one after it, and the
            // designer colors stay.
            try
            {

                panel_nfe.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(config.RetornaPropriedade("pnNFeFn_16")));
                panel_rps.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(config.RetornaPropriedade("pnRPSFn_16")));
                panel_n_fatura.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(config.RetornaPropriedade("pnNTFaturaFn_16")));
            }
            catch { }
        }

        /// <summary>
        /// painel_clientes and painel_cfop share the same location and size, so toggling their
        /// visibility swaps which list the user edits; the tab colors mark the active one.
        /// </summary>
        private void botao_Click(object sender, EventArgs e)
        {
            painel_clientes.Visible = true;
            painel_cfop.Visible = false;
            btn_aba_cfop.Cor_fundo = Color.DarkGray;
            btn_aba_cfop.Cor_borda = Color.DarkGray;
            btn_aba_cfop.cor_borda_mouse_hover = Color.DimGray;

            btn_aba_clientes.Cor_fundo = Color.DodgerBlue;
            btn_aba_clientes.Cor_borda = Color.DodgerBlue;
            btn_aba_clientes.cor_borda_mouse_hover = Color.LightBlue;

        }

        private void botao_cfop_Click(object sender, EventArgs e)
        {
            painel_clientes.Visible = false;
            painel_cfop.Visible = true;
            btn_aba_clientes.Cor_fundo = Color.DarkGray;
            btn_aba_clientes.Cor_borda = Color.DarkGray;
            btn_aba_clientes.cor_borda_mouse_hover = Color.DimGray;

            btn_aba_cfop.Cor_fundo = Color.DodgerBlue;
            btn_aba_cfop.Cor_borda = Color.DodgerBlue;
            btn_aba_cfop.cor_borda_mouse_hover = Color.LightBlue;
        }


        #endregion

        #region Cliente / Titular
        /// <summary>
        /// Shared by all three type checkboxes. It shows or hides the matching grid columns and
        /// builds the uso list: NF-e adds 1,6, Nota Fatura adds 20, and NFS-e adds 12. Example:
        /// NF-e and NFS-e checked give the filter "uso in (1,6, 12)". With all three unchecked,
        /// usos stays empty, so the previous filter and totals remain unchanged.
        /// </summary>
        private void ck_nfe_CheckedChanged(object sender, EventArgs e)
        {

            string usos = "";
            nfe.Visible = ck_nfe.Checked;
            rps.Visible = ck_rps.Checked;
            nota_fatura.Visible = ck_nota_fatura.Checked;

            if (ck_nfe.Checked)
            {
                usos = "1,6";
            }

            if (ck_nota_fatura.Checked)
            {
                usos = usos.Length == 0 ? "20" : usos + ", 20";
            }
            if (ck_rps.Checked)
            {
                usos = usos.Length == 0 ? "12" : usos + ", 12";
            }

            if (usos.Length > 0)
            {
                notasBindingSource.Filter = @"uso in (" + usos + ")";
                notasBindingSource.EndEdit();

                soma();
            }

        }
        private void btn_add_titular_Click(object sender, EventArgs e)
        {
            if (cb_clientes.Text.Length > 0)
            {
                // SelectedValue is the client's record_id through ValueMember, and it is used to
                // keep a client from being added twice.
                DataRow[] existe = dt_lista_titular.Select("record_id =" + cb_clientes.SelectedValue);

                if (existe.Count() == 0)
                {
                    DataRow dr = dt_lista_titular.NewRow();
                    dr["record_id"] = cb_clientes.SelectedValue;
                    dr["nome"] = cb_clientes.Text;

                    // The combo has no member for cgc_cic, so it is read from the combo's binding
                    // source, whose Current row matches the selection.
                    dr["cgc_cic"] = ((DataRowView)cb_clientesBindingSource.Current)["cgc_cic"].ToString();
                    
                    dt_lista_titular.Rows.Add(dr);
                    
                }
                else
                {

                }
            }

        }
        /// <summary>
        /// Deletes the row that is current in the bound list, which is the row whose Remover cell
        /// was clicked.
        /// </summary>
        private void grid_titular_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == remover.Index)
            {
                ((DataRowView)clientesBindingSource.Current).Delete();
                clientesBindingSource.EndEdit();

                // AcceptChanges removes the deleted row from Rows, so the loop in
                // btn_pesquisar_Click never reads a deleted row. Reading one would throw.
                dt_lista_titular.AcceptChanges();

            }
        }


        #endregion

        #region CFOP

        private void txt_cfop_Enter(object sender, EventArgs e)
        {
            // Clearing on every entry removes the placeholder, but it also removes any code left
            // there earlier.
            txt_cfop.Clear();
            txt_cfop.SelectAll();
            txt_cfop.ForeColor = Color.Navy;
        }

        private void txt_cfop_Leave(object sender, EventArgs e)
        {
            // Restores the grey placeholder when the box is left empty. Leave runs before
            // Validating, so txt_cfop_Validating then sees the placeholder, which
            // btn_add_cfop_Click rejects.
            if (txt_cfop.Text.Trim().Length == 0)
            {
                txt_cfop.Text = "Insira a CFOP aqui";
                txt_cfop.ForeColor = Color.Gray;
            }
        }

        private void btn_add_cfop_Click(object sender, EventArgs e)
        {
            if (txt_cfop.Text.Length > 0 && txt_cfop.Text != "Insira a CFOP aqui")
            {
                // A code is added only if it exists in the catalog, and only once in the pick
                // list. Its description is copied from the catalog row.
                DataRow[] existe = dt_cfops.Select("codigo =" + txt_cfop.Text.Trim());

                if (existe.Count() > 0)
                {
                    DataRow[] existe_list = dt_lista_cfop.Select("codigo=" + txt_cfop.Text.Trim());

                    if (existe_list.Count() == 0)
                    {
                        DataRow dr = dt_lista_cfop.NewRow();
                        dr["codigo"] = existe[0]["codigo"].ToString();
                        dr["descricao"] = existe[0]["descricao"].ToString();
                        dt_lista_cfop.Rows.Add(dr);
                    }
                }
            }
        }

        private void grid_cfop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == remover_cfop.Index)
            {
                ((DataRowView)cfop_bindingSource.Current).Delete();
                cfop_bindingSource.EndEdit();

                dt_lista_cfop.AcceptChanges();

            }
        }

        /// <summary>
        /// Leaving the box with text adds the code automatically, the same as clicking Adicionar
        /// CFOP.
        /// </summary>
        private void txt_cfop_Validating(object sender, CancelEventArgs e)
        {
            if (txt_cfop.Text.Length > 0)
            {
                btn_add_cfop_Click(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Builds optional WHERE fragments from the pick lists and options. Example: picked clients
        /// 5 and 9 give " AND n.cliente_id in(5,9)". Picked CFOPs become "in" or "NOT in" depending
        /// on Filtrar or Descartar. The fragments are appended after the date range, which uses the
        /// pickers' full values, time of day included, formatted with the current culture.
        /// </summary>
        private void btn_pesquisar_Click(object sender, EventArgs e)
        {
            dt_notas.Clear();
            string titulares = "";
            string cfops = "";
            string cancelados = "";
            if (grid_titular.Rows.Count > 0)
            {
                string ids_titulares = "";
                for (int i = 0; i < dt_lista_titular.Rows.Count; i++)
                {
                    ids_titulares = ids_titulares.Length == 0 ? dt_lista_titular.Rows[i]["record_id"].ToString() : ids_titulares + "," + dt_lista_titular.Rows[i]["record_id"].ToString();
                }
                titulares = " AND n.cliente_id in(" + ids_titulares + ")";
            }

            if (grid_cfop.Rows.Count > 0)
            {
                string codigos_cfop = "";
                for (int i = 0; i < dt_lista_cfop.Rows.Count; i++)
                {
                    codigos_cfop = codigos_cfop.Length == 0 ? dt_lista_cfop.Rows[i]["codigo"].ToString() : codigos_cfop + "," + dt_lista_cfop.Rows[i]["codigo"].ToString();
                }
                if (rb_descartar.Checked)
                    cfops = " AND n.cfop NOT in (" + codigos_cfop + ") ";
                else if (rb_filtrar.Checked)
                    cfops = " AND n.cfop in (" + codigos_cfop + ") ";
            }

            if (rb_canceladas.Checked)
            {
                cancelados = " AND n.status = false";
            }
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            // Joins notes to clients, orders and cash movements, and limits them to uso 1, 6, 12
            // and 20. The CASE columns nf, rps and n_fatura split the note number by uso so that
            // the grid and soma can tell the types apart.
            dt_notas = cs.RetornaDataSet(@"
                SELECT DISTINCT cx.caixa_id,n.nota,n.numero,n.uso,n.duplicata,n.estornada,n.protocolo_nfe,n.uso,n.modelo_nota,n.data_emissao, n.data_saida,n.total,n.cfop,d.nome AS motivo_erro_retorno_nfe,d.nome,p.pedido,p.hora,n.cfop,cfo.descricao , CASE WHEN n.uso in (1,6) THEN n.nota ELSE 0 END AS nf, CASE WHEN n.uso in (12) THEN n.numero ELSE 0 END AS rps, CASE WHEN n.uso in (20) THEN n.nota ELSE 0 END AS n_fatura
                FROM 
                    diversos d, pedido p ,caixa_movimento cx,
                    nota n LEFT JOIN cfo ON n.cfop = cfo.codigo 
                WHERE n.empresa_id = " + Empresa_id + @"  
                    AND n.uso in (6,1,12,20) 
                    AND d.record_id = n.cliente_id 
                    AND cx.nota =  n.nota 
                    AND cx.empresa_id =n.empresa_id  
                    AND cx.modelo_nota = n.modelo_nota 
                    AND cx.pedido = p.pedido 
                    AND cx.uso = p.uso 
                    AND p.empresa_id =cx.empresa_id 
                    AND n.data_emissao BETWEEN '" + dataInicial.Value.ToString() + @"' 
                    AND '" + dataFinal.Value.ToString() + @"'" + titulares + cfops + cancelados + @" 
                    AND n.status = true 
                    AND n.estornada = false 
                    AND p.caixa = true 
                ORDER BY data_emissao, hora").Tables[0];
            if (dt_notas.Rows.Count > 0)
            {

                notasBindingSource.DataSource = dt_notas;
                notasBindingSource.EndEdit();
                grid_notas.DataSource = notasBindingSource;
                // With Faturadas selected, rows with n_fatura 0 are dropped when protocolo_nfe is
                // blank or caixa_id is negative. Nota fatura rows are always kept.
                if (rb_faturada.Checked)
                {
                    for (int i = 0; i < dt_notas.Rows.Count; i++)
                    {
                        if ((int)dt_notas.Rows[i]["n_fatura"] == 0)
                        {
                            if (dt_notas.Rows[i]["protocolo_nfe"].ToString().Trim().Length == 0)
                            {
                                // Delete only marks a row, so row indexes stay valid inside the
                                // loop until AcceptChanges removes the marked rows.
                                dt_notas.Rows[i].Delete();
                            }
                            else if ((int)dt_notas.Rows[i]["caixa_id"] < 0)
                            {
                                dt_notas.Rows[i].Delete();    
                            }
                        }
                    }
                }
                dt_notas.AcceptChanges();

                // Reapplies the uso filter and column visibility of the type checkboxes to the new
                // table before the totals are computed.
                ck_nfe_CheckedChanged(sender, e);
                soma();
            }
            else
            {
                // Binding the empty table still clears the grid, and soma resets all counts and
                // totals to zero.
                notasBindingSource.DataSource = dt_notas;
                notasBindingSource.EndEdit();
                grid_notas.DataSource = notasBindingSource;
                soma();

                toolTip1.ToolTipTitle = "SEM NOTAS NO PERÍODO SELECIONADO!";
                toolTip1.Active = true;
                toolTip1.Show("Não foram encontradas notas faturadas no período selecionado!", pic_info, 0);
                // The message is anchored at pic_info and stays up for 60000 ms, one minute.
                toolTip1.Show("Não foram encontradas notas faturadas no período selecionado!", pic_info, 60000);
            }
        }

        /// <summary>
        /// Handles clicks on the note-number button columns. An NF-e number above zero opens
        /// Ge_79_22 modally with this form's name and the nf value. An NFS-e number above zero
        /// opens an external address built from protocolo_nfe and the rps value through the shell.
        /// </summary>
        private void grid_notas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == nfe.Index)
            {
                if (!String.IsNullOrEmpty(grid_notas.CurrentRow.Cells["nfe"].Value.ToString().Trim()))
                {
                    if ((int)grid_notas.CurrentRow.Cells["nfe"].Value > 0)
                    {
                        if ((int)((DataRowView)notasBindingSource.Current)["nf"] > 0 && !String.IsNullOrEmpty(((DataRowView)notasBindingSource.Current)["nf"].ToString()))
                        {
                            Ge_79_22 ff = new Ge_79_22(Name, (int)((DataRowView)notasBindingSource.Current)["nf"]);
                            ff.ShowDialog();
                        }
                    }
                }
            }

            if (e.ColumnIndex == rps.Index)
            {
                if (!String.IsNullOrEmpty(grid_notas.CurrentRow.Cells["rps"].Value.ToString().Trim()))
                {
                    if ((int)grid_notas.CurrentRow.Cells["rps"].Value > 0)
                    {

                        if ((int)((DataRowView)notasBindingSource.Current)["rps"] > 0 && !String.IsNullOrEmpty(((DataRowView)notasBindingSource.Current)["rps"].ToString()))
                        {
                            System.Diagnostics.Process.Start("http://www.ginfesh.com.br/birt/frameset?__report=nfe_ginfes.rptdesign&cdVerificacao=" + ((DataRowView)notasBindingSource.Current)["protocolo_nfe"] + "&numNota=" + ((DataRowView)notasBindingSource.Current)["rps"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a header with Automatic sort mode reorders the rows, so soma repaints the row
        /// colors and recomputes the totals afterward.
        /// </summary>
        private void grid_notas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            soma();
        }

        /// <summary>
        /// Prepares dt_notas for the report, in the table's own row order. It copies nf, rps and
        /// n_fatura into numero, uso and nota. It uses duplicata and estornada as grouping flags:
        /// CFOP sets true/false, Clientes sets false/true, and Não Agrupar sets false/false. It
        /// drops rows whose type checkbox is unchecked.
        /// </summary>
        private void btn_relatorio_Click(object sender, EventArgs e)
        {

            if (dt_notas.Rows.Count > 0)
            {
                for (int i = 0; i < dt_notas.Rows.Count; i++)
                {

                    dt_notas.Rows[i]["numero"] = dt_notas.Rows[i]["nf"];
                    dt_notas.Rows[i]["uso"] = dt_notas.Rows[i]["rps"];
                    dt_notas.Rows[i]["nota"] = dt_notas.Rows[i]["n_fatura"];
                    if (rb_agrupa_cfo.Checked)
                    {
                        dt_notas.Rows[i]["duplicata"] = true;
                        dt_notas.Rows[i]["estornada"] = false;
                    }
                    else
                        if (rb_agrupa_clientes.Checked)
                    {
                        dt_notas.Rows[i]["duplicata"] = false;
                        dt_notas.Rows[i]["estornada"] = true;
                    }
                    else
                        if (rb_nao_agrupa.Checked)
                    {
                        dt_notas.Rows[i]["duplicata"] = false;
                        dt_notas.Rows[i]["estornada"] = false;
                    }

                    if (ck_nfe.Checked == false)
                    {
                        if ((int)dt_notas.Rows[i]["nf"] > 0)
                        {
                            dt_notas.Rows[i].Delete();
                        }
                    }
                    if (ck_rps.Checked == false)
                    {
                        // An earlier check in this iteration may already have deleted the row, and
                        // reading a deleted row's fields would throw, so the state is tested
                        // first.
                        if (dt_notas.Rows[i].RowState != System.Data.DataRowState.Deleted)
                        {
                            if ((int)dt_notas.Rows[i]["rps"] > 0)
                            {
                                dt_notas.Rows[i].Delete();
                            }
                        }
                    }
                    if (ck_nota_fatura.Checked == false)
                    {
                        if (dt_notas.Rows[i].RowState != System.Data.DataRowState.Deleted)
                        {
                            if ((int)dt_notas.Rows[i]["n_fatura"] > 0)
                            {
                                dt_notas.Rows[i].Delete();
                            }
                        }
                    }
                }
                dt_notas.AcceptChanges();

                notasBindingSource.DataSource = dt_notas;
                notasBindingSource.EndEdit();
                grid_notas.DataSource = notasBindingSource;
                soma();

                // The report's "nota" table receives the prepared rows. Its parameters are the
                // company name, the date parts of both pickers and the current user setting.
                Fn_16_01 rs = new Fn_16_01();
                rs.Database.Tables["nota"].SetDataSource(dt_notas);
                rs.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                rs.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicial.Value.Date));
                rs.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataFinal.Value.Date));
                rs.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                relatorios_crystal.AbreTela(rs);
            }

            else
            {
                // When nothing is loaded yet, runs the search first and retries only if rows came
                // back. An empty result therefore ends after one search instead of recursing.
                btn_pesquisar_Click(sender, e);
                if (dt_notas.Rows.Count > 0)
                {
                    btn_relatorio_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Resets the legend panels to their designer colors. Rows are not repainted until soma
        /// runs again, and nothing is saved.
        /// </summary>
        private void btn_cores_padrao_Click(object sender, EventArgs e)
        {
            panel_nfe.BackColor = Color.LightGreen;
            panel_rps.BackColor = Color.LightSalmon;
            panel_n_fatura.BackColor = Color.LightBlue;
        }

        private void btn_salvar_cores_Click(object sender, EventArgs e)
        {
            List<DictionaryEntry> colors = new List<DictionaryEntry>();

            // ToArgb gives a signed int. For example, LightGreen is 0xFF90EE90, stored as
            // -7278960, and Fn_16_00_Shown converts it back with FromArgb.
            colors.Add(new DictionaryEntry("pnNFeFn_16", panel_nfe.BackColor.ToArgb()));
            colors.Add(new DictionaryEntry("pnRPSFn_16", panel_rps.BackColor.ToArgb()));
            colors.Add(new DictionaryEntry("pnNTFaturaFn_16", panel_n_fatura.BackColor.ToArgb()));
            config.SalvarCofig(colors);

            toolTip1.ToolTipTitle = "Configurações salvas com sucesso!";
            toolTip1.Active = true;
            toolTip1.Show("As configurações de cores foram salvas com sucesso!", pic_info, 0);
            toolTip1.Show("As configurações de cores foram salvas com sucesso!", pic_info, 60000);
        }

        /// <summary>
        /// Lets the user pick the NF-e legend color and repaints the grid at once. The two handlers
        /// below do the same for NFS-e and Nota Fatura.
        /// </summary>
        private void lbl_nfe_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                panel_nfe.BackColor = colorDialog.Color;
                soma();
            }
        }

        private void lbl_rps_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                panel_rps.BackColor = colorDialog.Color;
                soma();
            }
        }

        private void lbl_n_fatura_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                panel_n_fatura.BackColor = colorDialog.Color;
                soma();
            }
        }
    }
}
