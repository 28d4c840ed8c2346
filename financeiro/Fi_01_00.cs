/*
 * Searches the current company's financial titles and lists them in grid1, where each row can be
 * coloured, counted, annotated and opened in detail screens. On show, the form loads the company's
 * clients into a combo. The user can collect holders into dt_lista_titular and pick one search
 * radio or a date range. btn_pesquisar_Click turns these choices into SQL, fills the typed table
 * dts4.titulos and derives the sign-aware saldo_soma and zero defaults. grid1 sees that table
 * through titulosBindingSource, and the two result combos narrow it with the same RowFilter that
 * the three Crystal report handlers reuse. The cost-centre tables are shared by the grid's
 * breakdown button and the centre export; dtTodosCentros is loaded once and the others are cleared
 * and refilled on each use.
 */
#region 
using dataset;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using nota;
using System.Threading.Tasks;
using padrao;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Drawing;
using System.Timers;
#endregion
namespace financeiro
{
    /// <summary>
    /// Each instance keeps its own result table, holder list and cost-centre tables, and every
    /// search replaces the rows of the result table.
    /// </summary>
    public class Fi_01_00 : Form_pai2
    {

        /// <summary>
        /// Set to the instance in Fi_01_00_Shown. The situacao button branch hides the screen
        /// through this reference rather than through this, so it refers to the most recently shown
        /// instance.
        /// </summary>
        public static Fi_01_00 fi_01_00;
        private Meus_Controles.painel_com_bordas panel_clientes;
        private Meus_Controles.BotaoGrad2 btn_pesquisa_cliente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Meus_Controles.BotaoGrad2 btn_add_titular;
        private Meus_Controles.Grid3 grid_titular;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        public System.Windows.Forms.RadioButton rb_sem_filtro;
        public System.Windows.Forms.RadioButton rb_valor;
        public System.Windows.Forms.RadioButton rb_cheque;
        public System.Windows.Forms.RadioButton rb_nota;
        public System.Windows.Forms.RadioButton rb_pedido;
        public System.Windows.Forms.RadioButton rb_complemento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_valor;
        private System.Windows.Forms.TextBox txt_cheque;
        private System.Windows.Forms.TextBox txt_pedido;
        private System.Windows.Forms.TextBox txt_complemento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.RadioButton rb_nosso_numero;
        private System.Windows.Forms.TextBox txt_nosso_numero;
        private System.Windows.Forms.Panel panel_final;
        public System.Windows.Forms.DateTimePicker data2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelInicial;
        public System.Windows.Forms.DateTimePicker data1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label234;
        public System.Windows.Forms.RadioButton rb_titulo;
        private System.Windows.Forms.BindingSource titulosBindingSource;
        public Meus_Controles.Grid3 grid1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Meus_Controles.radiobutton_padrao rb_emissao;
        private Meus_Controles.radiobutton_padrao rb_vencimento;
        private Meus_Controles.BotaoGrad2 btn_relatorio;
        private System.Windows.Forms.BindingSource cb_clientesBindingSource;
        private System.Windows.Forms.BindingSource titularesBindingSource;
        private System.Windows.Forms.ComboBox cb_tipo_titulo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cb_titulares;
        private System.Windows.Forms.Label lbl_pagar;
        private System.Windows.Forms.Label lbl_receber;
        private System.Windows.Forms.Label lbl_estorno;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Label lbl_fechados;
        private System.Windows.Forms.Label label18;
        private Meus_Controles.painel_com_bordas panel_obs;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Meus_Controles.BotaoGrad2 btn_salvar_obs;
        private Meus_Controles.TextBox_global txtObs;
        private System.Windows.Forms.Label lbl_fechar_obs;
        private dataset.dts3 dts3;
        private System.Windows.Forms.PictureBox pic_info;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox txt_nota;
        public System.Windows.Forms.TextBox txt_titulo;
        public Meus_Controles.BotaoGrad2 btn_pesquisar;
        public dataset.dts4 dts4;
        public System.Windows.Forms.ComboBox cb_titular;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btn_retrato;
        private System.Windows.Forms.ToolStripMenuItem btn_exportacao;
        public System.Windows.Forms.CheckBox ck_titular;
        private System.Windows.Forms.ComboBox combFiltro;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewButtonColumn col_desp_rec_centro_custo;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn pedido;
        private System.Windows.Forms.DataGridViewButtonColumn nota;
        private System.Windows.Forms.DataGridViewCheckBoxColumn posicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn titulo;
        private System.Windows.Forms.DataGridViewButtonColumn observacao2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrocomum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissao;
        private System.Windows.Forms.DataGridViewButtonColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela;
        private System.Windows.Forms.DataGridViewButtonColumn cheque_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colnosso_numero;
        private System.Windows.Forms.ToolStripMenuItem tbrExportaDespCentro;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read once when the form is created. Every query, update and cost-centre lookup below
        /// concatenates this id so that only the current company's rows are touched.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// A caller sets this together with nome_fora and id_fora before showing the form.
        /// Fi_01_00_Shown then preselects that holder and searches at once.
        /// </summary>
        public bool chamada_fora = false;
        public string nome_fora = "";
        public string id_fora = "";
        /// <summary>
        /// Rows from centro_custo_m for one nrocomum. The breakdown button and the centre export
        /// clear and refill it, and BuscaPai rewrites its nome_conta into a parent chain.
        /// </summary>
        public DataTable dtCentroCusto = new DataTable();
        /// <summary>
        /// Holds the corrente lines with diversos_id 0 for one nrocomum. The breakdown button and
        /// the centre export refill it each time.
        /// </summary>
        public DataTable dtDespesaReceita = new DataTable();
        /// <summary>
        /// Cache of every centro_custo row of the company. It is loaded only while empty and is
        /// never cleared, so later BuscaPai walks reuse it.
        /// </summary>
        public DataTable dtTodosCentros = new DataTable();
        /// <summary>
        /// Holds the corrente lines with diversos_id above 0 and their account description. The
        /// breakdown button and the export fill it.
        /// </summary>
        public DataTable dtContaFinanceira = new DataTable();
        /// <summary>
        /// Shared SQL helper for the cost-centre and report queries. Other methods create their own
        /// comandos_sql instance.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        
        /// <summary>
        /// All clients of the company loaded by carrega_clientes. It is the source behind
        /// cb_clientesBindingSource and therefore behind cb_titular.
        /// </summary>
        private DataTable dt_clientes = new DataTable();
            
        /// <summary>
        /// The holders picked for the search, shown in grid_titular. Its record_id values become
        /// the IN list in btn_pesquisar_Click. Its record_id, nome and cgc_cic columns come from
        /// the merge in carrega_clientes.
        /// </summary>
        private DataTable dt_lista_titular = new DataTable();                  
            
        
        public Fi_01_00 ()
        { 
            InitializeComponent();
            // The size follows the main window: a main window 1200 pixels high and 1000 wide gives
            // a form 1100 high and 960 wide.
            this.Left = 15;
            this.Height = Mestre.Ge_00_00.mestre.Height - 100;
            this.Width = Mestre.Ge_00_00.mestre.Width - 40;
            // combFiltro is a DropDownList, so index 0 makes "NOTA FISCAL DE COMPRA" the default
            // document type and keeps its Text always one of the seven entries that
            // verifica_filtros compares against.
            combFiltro.SelectedIndex = 0;
            // juros and desconto are added to the typed table at run time. btn_retrato_Click fills
            // them for the report, and a search leaves them empty.
            dts4.titulos.Columns.Add("juros", typeof(double));
            dts4.titulos.Columns.Add("desconto", typeof(double));
        }

        /// <summary>
        /// Doubles single quotes so that free text can sit inside a quoted SQL literal. Example:
        /// O'Brien becomes O''Brien.
        /// </summary>
        string texto_sql(string texto)
        {
            return texto.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed text as an integer literal, or NULL when it does not parse as a
        /// long. NULL in "col = NULL" matches no rows, so bad input gives an empty result rather
        /// than an SQL error.
        /// </summary>
        string numero_sql(string texto)
        {
            long numero;
            // Leading zeros and spaces disappear in the round trip: " 0042 " becomes "42", while
            // "12a" or a number beyond the long range becomes NULL.
            return long.TryParse(texto.Trim(), out numero) ? numero.ToString() : "NULL";
        }

        /// <summary>
        /// Loads the company's clients through empresa_clientes, leaving out tipo_cadastro 7 and
        /// the cgc_cic '99999' entry, sorted by name. The result replaces dt_clientes, so rows are
        /// never duplicated across calls.
        /// </summary>
        public void carrega_clientes()
        {
            comandos_sql sql = new comandos_sql();
            dt_clientes.Clear();
            dt_clientes = sql.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic " +
                                              " FROM diversos d, empresa_clientes ec " +
                                              " WHERE ec.empresa_id = " + Empresa_id + "  AND ec.tipo_cadastro not in(7) " +
                                            " AND cgc_cic NOT in ('99999') AND ec.cliente_id = d.record_id " +
                                            " ORDER BY d.nome ").Tables[0];

            // Commits any pending edit on the binding source before its data source is swapped.
            cb_clientesBindingSource.EndEdit();
            cb_clientesBindingSource.DataSource = dt_clientes;
            // Merge copies both schema and rows into dt_lista_titular. The schema is what gives
            // that table the record_id, nome and cgc_cic columns that the add handlers write to.
            // Fi_01_00_Shown then drops the rows and keeps the columns.
            dt_lista_titular.Merge(dt_clientes);

        }

        string filtro_binding_source()
        {
            String filtro = String.Empty;

            // Before the first successful search the holder combo has no items, so no name
            // condition is added.
            if (cb_titulares.Items.Count > 0)
            {
                if (cb_titulares.Text.Trim() != "_TODOS_")
                    filtro = " nome ='" + cb_titulares.Text.Trim().Replace("'", "''") + "' ";
            }
            if (cb_tipo_titulo.SelectedIndex > 0)
            {
                if (filtro.Length == 0)
                    filtro = " situacao_t ='" + cb_tipo_titulo.Text.Trim() + "'";
                else
                    filtro += " AND situacao_t ='" + cb_tipo_titulo.Text.Trim() + "'";
            }


            // An empty string means no filter. The combo handlers then call RemoveFilter, and the
            // report handlers assign it as an empty RowFilter, which shows every row.
            return filtro;
        }

        /// <summary>
        /// Colours and counts the rows that are currently visible in grid1, so after filtering only
        /// those rows are counted. Back colour marks ESTORNADO or FECHADO, and fore colour marks
        /// payable or receivable, so a row is counted in both groups. A null situacao or posicao
        /// cell would throw on ToString or the bool cast.
        /// </summary>
        public void ColorirGrid()
        {
            // The four counters are rebuilt from zero on every call, so the legend labels always
            // reflect the rows grid1 holds right now.
            int estornados = 0, pagar = 0, receber = 0, fechados= 0;

            
            // The loop walks grid rows rather than table rows, so it follows the current sort and
            // the binding-source filter.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Cells["situacao"].Value.ToString().Trim() == "ESTORNADO")
                {
                    // The colours are read from the legend labels on every pass. A colour picked
                    // through label17_Click or lbl_receber_Click therefore takes effect at the
                    // next recolouring. ABERTO rows are not given a back colour.
                    grid1.Rows[i].DefaultCellStyle.BackColor = this.lbl_estorno.BackColor;
                    estornados++;
                }
                else if (grid1.Rows[i].Cells["situacao"].Value.ToString().Trim() == "FECHADO")
                {
                    grid1.Rows[i].DefaultCellStyle.BackColor = this.lbl_fechados.BackColor;
                    fechados++;
                }
                
                // A false posicao marks a payable title, drawn in lbl_pagar's fore colour. A true
                // posicao is receivable and uses lbl_receber's.
                if ((bool)grid1.Rows[i].Cells["posicao"].Value == false)
                {
                    grid1.Rows[i].DefaultCellStyle.ForeColor = this.lbl_pagar.ForeColor;
                    pagar++;
                }
                else
                {
                    grid1.Rows[i].DefaultCellStyle.ForeColor = this.lbl_receber.ForeColor;
                    receber++;
                }
            }            
            this.lbl_estorno.Text = estornados.ToString();
            this.lbl_pagar.Text = pagar.ToString();
            this.lbl_receber.Text = receber.ToString();
            this.lbl_fechados.Text = fechados.ToString();
        }


        private void Fi_01_00_Shown(object sender, EventArgs e)
        {

            // Publishes this instance through the static field before any handler that reads
            // fi_01_00 can run.
            fi_01_00 = this;

            // The ParallelOptions are never passed, so carrega_clientes runs through
            // Parallel.Invoke with default options; Invoke returns only after it finishes, so the
            // binding below sees the loaded table.
            ParallelOptions p = new ParallelOptions();
            p.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(() => carrega_clientes());

            // carrega_clientes merged every client into dt_lista_titular; it is emptied here so
            // that the holder filter starts with no one selected.
            dt_lista_titular.Rows.Clear();
                
            // grid_titular goes through titularesBindingSource, so the remover column can delete
            // the current row through the binding source and reach dt_lista_titular.
            titularesBindingSource.DataSource = dt_lista_titular;
            grid_titular.DataSource = titularesBindingSource;

            // cb_titular shares cb_clientesBindingSource, so the binding source's Current row
            // always follows the combo's selection. btn_add_titular_Click relies on this to read
            // cgc_cic.
            cb_titular.DataSource = cb_clientesBindingSource;
            cb_titular.DisplayMember = "nome";
            cb_titular.ValueMember = "record_id";

            // When opened from another screen with a holder, it turns on the holder filter, adds
            // that holder, widens the start date to 30 days back and runs the search at once.
            if (chamada_fora == true)
            {
                // Setting Checked in code raises no Click event, so the Click handler is called
                // directly to enable panel_clientes.
                ck_titular.Checked = true;
                this.ck_titular_Click(new object(), new EventArgs());

                // Text is set first and SelectedValue second. SelectedValue then selects the item
                // whose record_id matches id_fora, and btn_add_titular_Click needs that selection
                // to be non-null.
                cb_titular.Text = this.nome_fora;
                cb_titular.SelectedValue = this.id_fora;

                this.btn_add_titular_Click(sender, e);
                // Only the start date moves 30 days back. data2 keeps its value from the designer,
                // which is the current date unless changed.
                data1.Value = DateTime.Now.AddDays(-30);
                // The search runs with whichever radio is checked. On a fresh form that is "Sem
                // filtros" with "Emissão", so the 30-day issue-date range applies.
                this.btn_pesquisar_Click(sender, e);

            }
        }

        /// <summary>
        /// The checkbox only enables or disables the panel. The holder list keeps its rows either
        /// way, and btn_pesquisar_Click uses it only while the box is checked.
        /// </summary>
        public void ck_titular_Click(object sender, EventArgs e)
        {
            panel_clientes.Enabled = ck_titular.Checked;
        }

        /// <summary>
        /// Adds the client selected in cb_titular to the holder list. It needs both typed text and
        /// a matching item, because SelectedValue stays null when the text matches no client.
        /// </summary>
        public void btn_add_titular_Click(object sender, EventArgs e)
        {
            if (cb_titular.Text.Length > 0 && cb_titular.SelectedValue != null)
            {  //adiciona um registro no datatable de clientes
                
                // Skips a holder already in the list, so each id appears once in the IN clause.
                // SelectedValue is concatenated as is, so text that matches no item is not added.
                DataRow[] drs = dt_lista_titular.Select("record_id =" + cb_titular.SelectedValue);
                if (drs.Count() == 0)
                {
                    DataRow dr = dt_lista_titular.NewRow();
                    dr["record_id"] = cb_titular.SelectedValue;
                    dr["nome"] = cb_titular.Text;
                    // cgc_cic is read from the binding source's Current row, which is the same
                    // client as cb_titular's selection because both share
                    // cb_clientesBindingSource.
                    dr["cgc_cic"] = ((DataRowView)cb_clientesBindingSource.Current)["cgc_cic"].ToString();
                    dt_lista_titular.Rows.Add(dr);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Opens the Ge_63_00 search dialog modally and passes this form's trimmed name. After the
        /// dialog returns, it reads drRetorno and adds that client unless its record_id is already
        /// listed.
        /// </summary>
        private void btn_pesquisa_cliente_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 f = new padrao.Ge_63_00(this.Name.Trim());
            f.ShowDialog();

            if (f.drRetorno != null)
            {
                //adiciona um registro no datatable de clientes
                if (f.drRetorno["record_id"].ToString().Length > 0)
                {
                    // The duplicate check and the row added both use the holder picked in the
                    // dialog.
                    DataRow[] drs = dt_lista_titular.Select("record_id =" + f.drRetorno["record_id"]);
                    if (drs.Count() == 0)
                    {
                        DataRow dr = dt_lista_titular.NewRow();
                        dr["record_id"] = f.drRetorno["record_id"];
                        dr["nome"] = f.drRetorno["nome"];
                        dr["cgc_cic"] = f.drRetorno["cgc_cic"];

                        dt_lista_titular.Rows.Add(dr);
                    }
                    else
                    {
                    }
                }
            }
            // ShowDialog has returned by this point, so Close only finishes the dialog object
            // after its drRetorno row has been copied.
            f.Close();

        }
        private void grid_titular_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the remover column reacts. Clicks on the Cnpj/CPF or name cells do nothing.
            if (e.ColumnIndex == remover.Index)
            {
                ((DataRowView)titularesBindingSource.Current).Delete();
                titularesBindingSource.EndEdit();
                // AcceptChanges removes the Deleted row for good. Without it the row would stay in
                // Rows in the Deleted state, and reading its record_id while building the IN list
                // would throw.
                dt_lista_titular.AcceptChanges();
            }
        }

        /// <summary>
        /// Shared Click handler for every search radio. It disables all inputs and then enables
        /// only the box for the checked radio. The date range and date-type choice apply only to
        /// "Sem filtros".
        /// </summary>
        private void rb_nota_Click(object sender, EventArgs e)
        {
            // Every input is disabled first, so switching from one radio to another never leaves
            // two boxes enabled. The branch below then enables only the matching box.
            txt_complemento.Enabled = false;
            txt_cheque.Enabled = false;
            txt_pedido.Enabled = false;
            txt_nota.Enabled = false;
            txt_valor.Enabled = false;
            txt_nosso_numero.Enabled = false;
            txt_titulo.Enabled = false;
            rb_vencimento.Enabled = false;
            rb_emissao.Enabled = false;
            panel_final.Enabled = false;
            panelInicial.Enabled = false;
            combFiltro.Enabled = false;
            if (rb_complemento.Checked == true)
            {
                txt_complemento.Enabled = true;
                txt_complemento.Focus();
                txt_complemento.SelectAll();
            }
            else if (rb_cheque.Checked == true)
            {
                txt_cheque.Enabled = true;
                txt_cheque.Focus();
                txt_cheque.SelectAll();
            }
            else if (rb_pedido.Checked == true)
            {
                txt_pedido.Enabled = true;
                txt_pedido.Focus();
                txt_pedido.SelectAll();
            }

            else if (rb_nota.Checked == true)
            {
                txt_nota.Enabled = true;
                // combFiltro is enabled only together with the note number box, because only the
                // nota search reads the document type.
                combFiltro.Enabled = true;
                txt_nota.Focus();
                txt_nota.SelectAll();
            }
            else if (rb_valor.Checked == true)
            {
                txt_valor.Enabled = true;
                txt_valor.Focus();
                txt_valor.SelectAll();
            }
            else if (rb_nosso_numero.Checked == true)
            {
                txt_nosso_numero.Enabled = true;
                txt_nosso_numero.Focus();
                txt_nosso_numero.SelectAll();
            }
            else if (rb_titulo.Checked == true)
            {
                txt_titulo.Enabled = true;
                txt_titulo.Focus();
                txt_titulo.SelectAll();
            }
            else if(rb_sem_filtro.Checked == true)
            {
                // Only "Sem filtros" enables the date pickers and the emissão/vencimento choice.
                // This matches btn_pesquisar_Click, which adds a date clause only in that mode.
                rb_vencimento.Enabled = true;
                rb_emissao.Enabled = true;
                panel_final.Enabled = true;
                panelInicial.Enabled = true;
            }
        }      

        /// <summary>
        /// Builds the one extra WHERE clause for the selected search radio. When the chosen box is
        /// empty it switches back to "Sem filtros", disables the box and returns an empty string,
        /// so the caller then applies the date filter only if this runs before that check. In
        /// btn_pesquisar_Click it runs after the date check, so that fallback search has no date
        /// range.
        /// </summary>
        string verifica_filtros()
        {
            String vfiltro = string.Empty;

            // The first four checks are separate ifs and the last three form an else-if chain.
            // Radios in one group allow only one checked at a time, so at most one branch writes
            // vfiltro.
            if (rb_complemento.Checked == true)
            {
                if (txt_complemento.Text.Trim().Length > 0)
                {
                    // ILIKE with % on both sides is PostgreSQL's case-insensitive substring match:
                    // "abc" matches "xABCy".
                    vfiltro = " AND t.complemento ILIKE '%" + texto_sql(txt_complemento.Text) + "%' ";
                }
                else
                {
                    // Checking rb_sem_filtro in code unchecks the other radios of the group, so
                    // the later checks in this method see them as false. The box is disabled by
                    // hand because rb_nota_Click does not run without a click.
                    rb_sem_filtro.Checked = true;
                    txt_complemento.Enabled = false;
                }
            }

            if (rb_pedido.Checked == true)
            {
                if (txt_pedido.Text.Trim().Length > 0)
                {
                    // The order number goes in as an unquoted integer literal. "15" gives " AND
                    // c.pedido =15", and text that does not parse gives " AND c.pedido =NULL".
                    vfiltro = " AND c.pedido =" + numero_sql(txt_pedido.Text);
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_pedido.Enabled = false;
                }
            }

            if (rb_nota.Checked == true)
            {
                if (txt_nota.Text.Trim().Length > 0)
                {

                    // Each document type maps to its own modelo_nota and uso condition. The two
                    // NFS-e types match n.numero, which exists only in the second query that joins
                    // nota.
                    if (combFiltro.Text == "NOTA FISCAL DE COMPRA")
                    {
                        vfiltro = " AND cx.modelo_nota IN (7,9) AND cx.uso = 7 AND cx.nota = " + numero_sql(txt_nota.Text);
                    }
                    else if (combFiltro.Text == "NOTA FATURA")
                    {
                        vfiltro = " AND cx.modelo_nota = 20 AND cx.nota = " + numero_sql(txt_nota.Text);
                    }
                    else if (combFiltro.Text == "NFC-e")
                    {
                        vfiltro = " AND cx.modelo_nota = 21 AND cx.nota = " + numero_sql(txt_nota.Text);
                    }
                    else if (combFiltro.Text == "CF-e")
                    {
                        vfiltro = " AND cx.modelo_nota = 22 AND cx.nota = " + numero_sql(txt_nota.Text);
                    }
                    else if (combFiltro.Text == "NF-e")
                    {
                        vfiltro = " AND cx.modelo_nota = 9 AND cx.uso = 1 AND cx.nota = " + numero_sql(txt_nota.Text);
                    }
                    else if (combFiltro.Text == "NFS-e DE SAÍDA")
                    {
                        // The NFS-e filters compare n.numero, which exists only in the second
                        // query. btn_pesquisar_Click therefore appends vfiltro to that query only,
                        // and replaces it with "1 = 0" in the first.
                        vfiltro = " AND cx.modelo_nota = 12 AND n.numero = " + numero_sql(txt_nota.Text);
                    }
                    else if (combFiltro.Text == "NFS-e DE ENTRADA")
                    {
                        vfiltro = " AND cx.modelo_nota = 28 AND n.numero = " + numero_sql(txt_nota.Text);
                    }                    
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_nota.Enabled = false;
                }
            }
            

             if (rb_cheque.Checked == true)
            {
                if (txt_cheque.Text.Trim().Length > 0)
                {
                    // The cheque number is compared as quoted text after its quotes are doubled,
                    // so "00123" matches only "00123".
                    vfiltro = " AND cx.cheque ='" + texto_sql(txt_cheque.Text) + "'";
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_cheque.Enabled = false;
                }
            }

            if (rb_valor.Checked == true)
            {
                if (txt_valor.Text.Trim().Length > 0)
                {
                    // Reads the value in the pt-BR style: dots are thousand separators and the
                    // comma is the decimal sign. Example: "1.234,56" becomes "1234.56" and parses
                    // to 1234.56. Unparseable text becomes NULL, which matches nothing.
                    String valor1 = txt_valor.Text.ToString().Replace(".", "").Replace(",", ".");
                    decimal valor_decimal;
                    valor1 = decimal.TryParse(valor1.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor_decimal) ? valor_decimal.ToString(CultureInfo.InvariantCulture) : "NULL";
                    vfiltro = " AND t.valor =" + valor1;
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_valor.Enabled = false;
                }
            }
            else if (rb_nosso_numero.Checked == true)
            {
                if (txt_nosso_numero.Text.Trim().Length > 0)
                {
                    // The text is trimmed before the substring match. btn_pesquisar_Click also
                    // drops the newest-remittance restriction for this search, so older remittance
                    // numbers can match.
                    vfiltro = " AND s.nosso_numero ilike '%" + texto_sql(txt_nosso_numero.Text.Trim()) + "%' ";
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_nosso_numero.Enabled = false;
                }
            }
            else if (rb_titulo.Checked == true)
            {
                if (txt_titulo.Text.Trim().Length > 0)
                {
                    // The title number is compared exactly as an integer. Non-numeric text gives
                    // NULL, which returns nothing.
                    vfiltro = " AND t.titulo = " + numero_sql(txt_titulo.Text.Trim());
                }
                else
                {
                    rb_sem_filtro.Checked = true;
                    txt_titulo.Enabled = false;
                }
            }
            return vfiltro;
        }

        /// <summary>
        /// Runs the search. It builds the date, holder and field clauses, queries titles (plus a
        /// second query for note searches), loads the result into dts4.titulos, derives the per-row
        /// values, resets both result combos and recolours the grid.
        /// </summary>
        public void btn_pesquisar_Click(object sender, EventArgs e)
        {
            
            // The report button and both result combos stay disabled unless this search returns
            // rows, which happens further down.
            btn_relatorio.Enabled = false;
            cb_tipo_titulo.Enabled = false;
            cb_titulares.Enabled = false;
            String titular = "";
            String cliente1 = "";
            String vfiltro = "";
            
            string filtro_data = "";

            // The date range applies only in "Sem filtros". If neither date radio is checked, no
            // date clause is added at all.
            if (rb_sem_filtro.Checked == true)
            {
                if (rb_emissao.Checked == true)
                    filtro_data = " AND c.data BETWEEN '" + data1.Value.ToString() + "' AND '" + data2.Value.ToString() + "'";
                else if(rb_vencimento.Checked == true)
                {
                    filtro_data = " AND t.vencimento BETWEEN '" + data1.Value.ToString() + "' AND '" + data2.Value.ToString() + "'";
                }
            }

            // An empty holder list adds no condition, so checking the box without adding anyone
            // searches all holders.
            if (ck_titular.Checked == true)
            {
                if (dt_lista_titular.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_lista_titular.Rows.Count; i++)
                    {
                        // Builds a comma-separated id list for the IN clause. Example: ids 5 and 9
                        // give "5,9".
                        titular = titular.Length == 0 ? dt_lista_titular.Rows[i]["record_id"].ToString() : titular + "," + dt_lista_titular.Rows[i]["record_id"].ToString();
                    }
                    // Example: holders with ids 5 and 9 give " AND c.diversos_id in (5,9)".
                    cliente1 = " AND c.diversos_id in (" + titular + ")";
                }
            }


            vfiltro = verifica_filtros();
            // Keeps only the newest sispag 'RM' row per title, so a title with several bank
            // remittances appears once. A nosso número search drops this so that any remittance
            // can match, which can return one row per remittance.
            string sisp = "AND s.record_id = (SELECT MAX(record_id) FROM sispag s1 WHERE s1.titulo = t.titulo AND s1.tipo = 'RM' and s1.empresa_id = t.empresa_id)";
            if(rb_nosso_numero.Checked == true)
            {
                if(txt_nosso_numero.Text.Trim().Length > 0)
                {
                    sisp = "";
                }
            }

            comandos_sql sql = new comandos_sql();
            // Titles join corrente through origem and diversos through diversos_id, with
            // caixa_movimento and sispag as left joins so titles without a movement or remittance
            // still appear. situacao_t tests saldo first: a reversed title with saldo 0 shows
            // FECHADO, not ESTORNADO. saldo_soma always yields 0.00 here and only creates the
            // column that is filled later.
            DataTable dt = sql.RetornaDataSet(
                " SELECT CAST(cx.modelo_nota AS integer), s.nosso_numero,d.record_id AS cliente_id,d.nome,d.cgc_cic,t.*, " +
                        " c.data AS emissao, c.valor AS valor1,c.pedido,c.nrocomum,cx.parcela,cx.parcelas, cx.cheque,cx.conta,cx.agencia,cx.banco,cx.cupom, " +
                        " CASE WHEN  t.saldo=0 THEN  ( 'FECHADO' )  WHEN t.situacao = false THEN ('ESTORNADO')  ELSE  ('ABERTO') END AS situacao_t, " +
                        " CASE WHEN cx.uso = 7 THEN cx.cupom else cx.nota END AS nota, CASE WHEN t.valor <> 0 THEN 0.00 else 0.00 END AS saldo_soma, c.historico_id " +
                        "FROM diversos d,corrente c, titulos t  LEFT JOIN caixa_movimento cx ON cx.empresa_id =t.empresa_id AND cx.titulo = t.titulo AND cx.nrocomum = t.nrocomum " +
                        " LEFT JOIN sispag s ON s.empresa_id = t.empresa_id AND s.titulo = t.titulo AND s.tipo = 'RM' "+ sisp +" WHERE t.empresa_id=c.empresa_id AND c.numero=t.origem "
                        + cliente1 + (rb_nota.Checked ? " AND 1 = 0" : vfiltro) + filtro_data + " AND t.empresa_id= " + Empresa_id +"" +
                        " AND d.record_id = c.diversos_id ").Tables[0];
            // For a note search, the first query's "1 = 0" already returns no rows but still gives
            // dt its columns. The second query's rows can then be merged into dt and dt into
            // dts4.titulos.
            if(rb_nota.Checked == true)
            {
                dt.Rows.Clear();
            }
            // The second query runs only for a non-empty note number that parses as an int above
            // 0, so "0" or "abc" leaves the result empty.
            if(rb_nota.Checked == true && !string.IsNullOrEmpty(txt_nota.Text))
            {
                // int.TryParse skips non-numeric or over-range text, which the SQL side already
                // turned into NULL through numero_sql; this check is only reached when the text is
                // non-empty.
                int numero_nota;
                if (int.TryParse(txt_nota.Text, out numero_nota) && numero_nota > 0)
                {
                    string filtro_nota = "";
                    // Purchase invoices match the note number against cx.cupom and every other
                    // model matches it against cx.nota, which mirrors how the grid's nota column
                    // is built in the first query (cupom when uso = 7).
                    if (combFiltro.Text == "NOTA FISCAL DE COMPRA")
                    {
                        filtro_nota = " AND cx.cupom = n.nota";
                    }
                    else
                    {
                        filtro_nota = " AND n.nota = cx.nota";
                    }

                    // The note query adds nota n, matched on company and modelo_nota, and carries
                    // vfiltro so the document-type conditions built by verifica_filtros apply
                    // here.
                    DataTable dt_notas = sql.RetornaDataSet(
                    " SELECT s.nosso_numero,d.record_id AS cliente_id,d.nome,d.cgc_cic,t.*, " +
                            " c.data AS emissao, c.valor AS valor1,c.pedido,c.nrocomum,cx.parcela,cx.parcelas, cx.cheque,cx.agencia,cx.banco,cx.nota,cx.cupom AS nota, n.numero, " +
                            " CASE WHEN  t.saldo=0 THEN  ( 'FECHADO' )  WHEN t.situacao = false THEN ('ESTORNADO')  ELSE  ('ABERTO') END AS situacao_t , c.historico_id " +
                            "FROM nota n, diversos d,corrente c, titulos t  LEFT JOIN caixa_movimento cx ON cx.empresa_id =t.empresa_id AND cx.titulo = t.titulo AND cx.nrocomum = t.nrocomum " +
                            " LEFT JOIN sispag s ON s.empresa_id = t.empresa_id AND s.titulo = t.titulo AND s.tipo = 'RM' " + sisp + " WHERE t.empresa_id=c.empresa_id AND c.numero=t.origem "
                            + cliente1 + filtro_data + vfiltro + " AND t.empresa_id= " + Empresa_id +
                            " AND n.empresa_id = cx.empresa_id AND n.modelo_nota = cx.modelo_nota" + filtro_nota + 
                            " AND d.record_id = c.diversos_id ").Tables[0];
                    // The note rows are merged into the empty dt, so the code below treats both
                    // search kinds the same way.
                    dt.Merge(dt_notas);
                }
            }

            // The typed table is cleared and refilled, so any bound filter and row colours from
            // the last search are rebuilt by the combo resets and ColorirGrid below.
            dts4.titulos.Clear();
            dts4.titulos.Merge(dt);

            // All derived values and the combo contents are built only when the search found rows.
            // Otherwise the tooltip branch runs and the grid is left empty.
            if (dts4.titulos.Rows.Count > 0)
            {
                DataTable dt1 = new DataTable();
                // Every uso = 7 movement of the company with a cupom above 0 is loaded once per
                // search. It is used to look up a cupom by pedido for payable rows without a note.
                dt1 = sql.RetornaDataSet("SELECT cupom,pedido, uso FROM caixa_movimento where empresa_id = " + Empresa_id +" and uso = 7 and cupom > 0").Tables[0];

                cb_tipo_titulo.Enabled = true;
                cb_titulares.Enabled = true;

                btn_relatorio.Enabled = true;
                cb_titulares.Enabled = true;
                cb_titulares.Items.Clear();
                // "_TODOS_" is added first and then one entry per distinct holder name found in
                // the result.
                cb_titulares.Items.Add("_TODOS_");
                
                // The loop fills in derived values that the grid and reports need. Rows with
                // posicao false are treated as payable and rows with posicao true as receivable.
                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    // Only payable rows without a note borrow the cupom of a uso = 7 movement with
                    // the same pedido. Only the first match is used.
                    if (!(bool)dts4.titulos.Rows[i]["posicao"])
                    {
                        // A null nota gives an empty string through ToString, so only rows with no
                        // note at all are looked up.
                        if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["nota"].ToString().Trim()))
                        {
                            if (!string.IsNullOrEmpty(dts4.titulos.Rows[i]["pedido"].ToString().Trim()))
                            {
                                // The pedido value is concatenated into a DataTable expression, so
                                // pedido 15 gives "pedido=15".
                                DataRow[] drs_nota = dt1.Select("pedido=" + dts4.titulos.Rows[i]["pedido"]);
                                if (drs_nota.Count() > 0)
                                    dts4.titulos.Rows[i]["nota"] = drs_nota[0]["cupom"];
                            }
                        }                        

                        // saldo_soma is negative for payables and positive for receivables. It
                        // uses the open balance while ABERTO and the full value otherwise.
                        // Example: a payable with valor 100 and saldo 40 gives -40 while open, and
                        // -100 once closed or reversed.
                        if (dts4.titulos.Rows[i]["situacao_t"].ToString() == "ABERTO")
                            dts4.titulos.Rows[i]["saldo_soma"] = Convert.ToDecimal(dts4.titulos.Rows[i]["saldo"]) * (-1);
                        else
                            dts4.titulos.Rows[i]["saldo_soma"] = Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (-1);
                    }
                    else
                    {
                        if (dts4.titulos.Rows[i]["situacao_t"].ToString() == "ABERTO")
                            dts4.titulos.Rows[i]["saldo_soma"] = Convert.ToDecimal(dts4.titulos.Rows[i]["saldo"]);
                        else
                            dts4.titulos.Rows[i]["saldo_soma"] = Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]);

                    }

                    // Items.Contains keeps each holder name once, however many titles that holder
                    // has in the result.
                    if (!string.IsNullOrEmpty(dts4.titulos.Rows[i]["nome"].ToString().Trim()))
                    {
                        if (!cb_titulares.Items.Contains(dts4.titulos.Rows[i]["nome"].ToString()))
                        {
                            cb_titulares.Items.Add(dts4.titulos.Rows[i]["nome"].ToString());
                        }
                    }

                    // Empty nota, pedido and cheque are set to 0 so that the casts in
                    // grid1_CellContentClick and the "> 0" checks there do not meet DBNull.
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["nota"].ToString().Trim()))
                        dts4.titulos.Rows[i]["nota"] = 0;
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["pedido"].ToString().Trim()))
                        dts4.titulos.Rows[i]["pedido"] = 0;
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["cheque"].ToString().Trim()))
                        dts4.titulos.Rows[i]["cheque"] = 0;
                    
                    // The combo keeps "_TODOS_" and the distinct holder names. Sorting puts
                    // "_TODOS_" first because '_' sorts before letters, and line 679 then selects
                    // it by text.
                    cb_titulares.Sorted = true;
                }
                // Selecting "_TODOS_" and status index 0 raises the SelectedIndexChanged handlers.
                // These rebuild titulosBindingSource.Filter from both combos, so the filter left
                // by the previous search is replaced.
                cb_titulares.Text = "_TODOS_";
                cb_tipo_titulo.SelectedIndex = 0;
            }
            else
            {
                btn_relatorio.Enabled = false;
                // The tooltip is anchored on pic_info and titled with the no-results message. The
                // report button stays disabled so no empty report can be opened.
                toolTip1.ToolTipTitle = "NENHUM TÍTULO ENCONTRADO!";
                toolTip1.Active = true;
                toolTip1.Show("Não foram encontrados títulos de acordo com o filtro selecionado!", pic_info, 0);
                // The tooltip is shown twice, the second time with a 60000 ms duration so the
                // message stays for one minute.
                toolTip1.Show("Não foram encontrados títulos de acordo com o filtro selecionado!", pic_info, 60000); // expandir para 1 minuto
            }
            // ColorirGrid also runs for an empty result, which resets all four legend counters to
            // 0.
            ColorirGrid();
        }

        /// <summary>
        /// Both result combos share this logic. Each rebuilds the filter from both combos, so the
        /// holder and status choices always combine with AND.
        /// </summary>
        private void cb_titulares_SelectedIndexChanged(object sender, EventArgs e)
        {
            String filter1 = filtro_binding_source();
            if (filter1.Length > 0)
                titulosBindingSource.Filter = filter1;
            else
                titulosBindingSource.RemoveFilter();
            // The filter changes the visible rows, so the colours and counters are recomputed for
            // the remaining ones only.
            ColorirGrid();
        }
        
        /// <summary>
        /// Same as the holder combo handler: the filter is rebuilt from both combos so that neither
        /// choice is lost when the other changes.
        /// </summary>
        private void cb_tipo_titulo_SelectedIndexChanged(object sender, EventArgs e)
        {
            String filter1 = filtro_binding_source();
            if (filter1.Length > 0)
                titulosBindingSource.Filter = filter1;
            else
                titulosBindingSource.RemoveFilter();
            ColorirGrid();
        }

        /// <summary>
        /// Wired to lbl_estorno's Click. It sets the clicked label's back colour, which ColorirGrid
        /// then uses as the row colour for reversed titles.
        /// </summary>
        private void label17_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ((Label)sender).BackColor = colorDialog.Color;
                ColorirGrid();
            }
        }

        /// <summary>
        /// Wired to both lbl_pagar and lbl_receber. It sets the clicked label's fore colour, which
        /// ColorirGrid uses as the text colour for payable or receivable rows.
        /// </summary>
        private void lbl_receber_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ((Label)sender).ForeColor = colorDialog.Color;
                ColorirGrid();
            }
        }

        /// <summary>
        /// Writes txtObs to titulos.observacao for the current row's record_id and company. It then
        /// mirrors the text into the bound row, swaps the note panel back to the grid and confirms
        /// with a message.
        /// </summary>
        private void btn_salvar_obs_Click(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // Saves the note on the database first, then copies it into the bound row so the grid
            // matches without running the search again.
            sql.RetornaUpdate("UPDATE titulos SET observacao = '" + texto_sql(txtObs.Text) + "' WHERE empresa_id ="+Empresa_id+
                              " AND record_id =" + ((DataRowView)titulosBindingSource.Current)["record_id"]);

            ((DataRowView)titulosBindingSource.Current)["observacao"] = txtObs.Text;

            // panel_obs sits at the same location and size as grid1, so the grid is shown again
            // only when the panel is hidden.
            grid1.Visible = true;
            panel_obs.Visible = false;
            MessageBox.Show("Observação salva com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Closes the note panel without saving. The next open reloads the text from the row, so
        /// unsaved edits are lost.
        /// </summary>
        private void lbl_fechar_obs_Click(object sender, EventArgs e)
        {
            panel_obs.Visible = false;
            grid1.Visible = true;
        }

        /// <summary>
        /// Dispatches on the clicked column: observation panel, cost-centre breakdown, cheque,
        /// note, order or payment history. Each branch reads the row through
        /// titulosBindingSource.Current or grid1.CurrentRow, both of which point at the clicked
        /// row.
        /// </summary>
        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The note panel replaces the grid in the same place and is loaded with the current
            // row's observacao, or an empty string when it is null.
            if (e.ColumnIndex == observacao2.Index)
            {
                panel_obs.Visible = true;
                txtObs.Text =((DataRowView)titulosBindingSource.Current)["observacao"].ToString();
                grid1.Visible = false;


            }
            else if (e.ColumnIndex == col_desp_rec_centro_custo.Index)
            {
                //Pega o número comum da linha em que o botão foi clicado
                String nrocomum = grid1.CurrentRow.Cells["nrocomum"].Value.ToString();
                String situacao1 = grid1.CurrentRow.Cells["situacao"].Value.ToString();

                // Reversed titles do not open the breakdown.
                if (situacao1 != "ESTORNADO")
                {
                    // The breakdown form is created before the data is loaded. Each list is copied
                    // into it only when it has rows, otherwise its own table stays as created.
                    Fi_01_20 frm_financeiro_01_20 = new Fi_01_20();

                    // The full cost-centre table is loaded once per form and cached; BuscaPai
                    // walks it to build the parent chain.
                    if (dtTodosCentros.Rows.Count == 0)
                    {
                        dtTodosCentros.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id = " + Empresa_id + "").Tables[0], true, MissingSchemaAction.Add);
                    }

                    // Each click clears the shared tables before merging, so rows from the
                    // previously clicked title never carry over. MissingSchemaAction.Add builds
                    // the columns on first use.
                    dtCentroCusto.Rows.Clear();
                    // Loads the centre allocations of this movement, with the centre's own
                    // auxiliar and its parent link filho, which BuscaPai follows below.
                    dtCentroCusto.Merge(
                        sql_.RetornaDataSet("SELECT cm.auxiliar AS auxiliar_conta, cm.auxiliar_c AS aux_desp_rec, cc.descricao AS nome_conta, cc.auxiliar as auxiliar_centro, cc.filho "
                                            + " FROM centro_custo_m cm, centro_custo cc "
                                            + " WHERE cm.empresa_id = cc.empresa_id AND cm.auxiliar = cc.auxiliar AND cm.nrocomum = " + nrocomum + " AND cm.empresa_id = "
                                           + Empresa_id + " ").Tables[0], true, MissingSchemaAction.Add);
                    dtDespesaReceita.Rows.Clear();
                    // The corrente lines of the same nrocomum that have no holder (diversos_id 0)
                    // are listed as expense or revenue accounts.
                    dtDespesaReceita.Merge(sql_.RetornaDataSet("SELECT c.nome_conta, c.auxiliar_conta "
                                                               + " FROM corrente c "
                                                               + " WHERE c.nrocomum = " + nrocomum + " AND c.diversos_id = 0 "
                                                               + "AND c.empresa_id = " + Empresa_id + " ").Tables[0], true, MissingSchemaAction.Add);
                    dtContaFinanceira.Rows.Clear();
                    // The corrente lines with a holder are joined to contas for the account
                    // description and to tabelasitens table 25 for the payment form.
                    dtContaFinanceira.Merge(sql_.RetornaDataSet("SELECT c.auxiliar_conta, cont.descricao AS conta_financeira, ti.descricao AS forma_pagamento "
                                                                + " FROM corrente c, contas cont, tabelasitens ti "
                                                                + " WHERE c.nrocomum = " + nrocomum + " AND c.diversos_id > 0 AND c.empresa_id = cont.empresa_id "
                                                                + " AND c.auxiliar_conta = cont.auxiliar AND c.tipo = ti.item AND ti.tabela_id = 25 "
                                                                + " AND c.empresa_id = " + Empresa_id + " ").Tables[0], true, MissingSchemaAction.Add);

                    // Each centre name is replaced by its full chain before the table is copied
                    // into Fi_01_20, so the breakdown shows the path to the top centre.
                    if (dtCentroCusto.Rows.Count > 0)
                    {
                        for (int c = 0; c < dtCentroCusto.Rows.Count; c++)
                        {

                            List<string> desc_centro = new List<string>();
                            desc_centro.Add(dtCentroCusto.Rows[c]["nome_conta"].ToString());
                            // Joins the centre name with its ancestors using "->", child first.
                            // Example: a centre "Fuel" under "Fleet" becomes "Fuel->Fleet".
                            dtCentroCusto.Rows[c]["nome_conta"] = string.Join("->", BuscaPai(desc_centro, Convert.ToInt32(dtCentroCusto.Rows[c]["filho"])));
                        }
                        frm_financeiro_01_20.dtCentroCusto.Rows.Clear();
                        frm_financeiro_01_20.dtCentroCusto.Merge(dtCentroCusto);
                    }
                    if (dtDespesaReceita.Rows.Count > 0)
                    {
                        frm_financeiro_01_20.dtDespesaReceita.Rows.Clear();
                        frm_financeiro_01_20.dtDespesaReceita.Merge(dtDespesaReceita);
                    }
                    if(dtContaFinanceira.Rows.Count > 0)
                    {
                        frm_financeiro_01_20.dtContaFinanceira.Rows.Clear();
                        frm_financeiro_01_20.dtContaFinanceira.Merge(dtContaFinanceira);
                    }

                    frm_financeiro_01_20.ShowDialog();

                }
            }
            else if (e.ColumnIndex == cheque_.Index)
            {
               
                if(!string.IsNullOrEmpty(((DataRowView)titulosBindingSource.Current)["cheque"].ToString().Trim()))
                {
                if (int.Parse(((DataRowView)titulosBindingSource.Current)["cheque"].ToString()) > 0)
                {
                    // Fi_02_03 receives this screen's name and the cheque, account, bank, branch,
                    // holder name and document from the current row. This screen is hidden while
                    // the modal dialog is open.
                    Fi_02_03 f1 = new Fi_02_03("Fi_01_00", ((DataRowView)titulosBindingSource.Current)["cheque"].ToString(),
                        ((DataRowView)titulosBindingSource.Current)["conta"].ToString(),
                        ((DataRowView)titulosBindingSource.Current)["banco"].ToString(),
                        ((DataRowView)titulosBindingSource.Current)["agencia"].ToString(),
                        ((DataRowView)titulosBindingSource.Current)["nome"].ToString(),
                        ((DataRowView)titulosBindingSource.Current)["cgc_cic"].ToString());
                    this.Visible = false;
                    f1.ShowDialog();
                }
                }
            }

            else if (e.ColumnIndex == nota.Index)
            {

                if (!string.IsNullOrEmpty(((DataRowView)titulosBindingSource.Current)["modelo_nota"].ToString()))
                {
                    // The hard casts assume nota is int in the typed table; only model 9
                    // receivables open the invoice screen.
                    if (Convert.ToInt32(((DataRowView)titulosBindingSource.Current)["modelo_nota"]) == 9)
                    {
                        if (!string.IsNullOrEmpty(((DataRowView)titulosBindingSource.Current)["nota"].ToString()))
                        {
                            if ((int)((DataRowView)titulosBindingSource.Current)["nota"] > 0)
                            {
                                if ((bool)((DataRowView)titulosBindingSource.Current)["posicao"] == true)
                                {
                                    if ((int)((DataRowView)titulosBindingSource.Current)["nota"] > 0 && !string.IsNullOrEmpty(((DataRowView)titulosBindingSource.Current)["nota"].ToString()))
                                    {
                                        // The note number is cast straight to int, which matches
                                        // the 0 default set during the search for rows without a
                                        // note.
                                        global::nota.Ge_79_22 f1 = new global::nota.Ge_79_22(this.Name, (int)((DataRowView)titulosBindingSource.Current)["nota"]);
                                        f1.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                }

            }

            else if (e.ColumnIndex == pedido.Index)
            {
                if ((int)grid1.CurrentRow.Cells["pedido"].Value > 0)//id do registro da venda
                {
                    if ((bool)((DataRowView)titulosBindingSource.Current)["posicao"] == true)
                    {
                        short parcela1 = 0;
                        if (String.IsNullOrEmpty(((DataRowView)titulosBindingSource.Current)["parcela"].ToString()))
                            parcela1 = 0;
                        else
                            parcela1 = Convert.ToInt16(((DataRowView)titulosBindingSource.Current)["parcela"]);

                        Fi_02_02 f1 = new Fi_02_02((int)((DataRowView)titulosBindingSource.Current)["pedido"], true, parcela1, this.Name);

                        // This screen is hidden before the modal order screen opens. The order
                        // screen is disposed after it closes.
                        this.Visible = false;
                        f1.ShowDialog();
                        f1.Dispose();
                    }
                }
            }
            else if (e.ColumnIndex == situacao.Index)
            {
                
                // Closed titles always open the payment history. Open ones open it only when
                // partly paid, that is when saldo is below valor.
                if (grid1.CurrentRow.Cells[e.ColumnIndex].Value.ToString() == "FECHADO")
                {
                    // record_id is unboxed as long, so the typed column must hold a long. Example:
                    // an ABERTO title with saldo 40 and valor 100 opens the history, while saldo
                    // 100 and valor 100 does not.
                    Fi_01_10 f1 = new Fi_01_10((long)((DataRowView)titulosBindingSource.Current)["record_id"]);
                    fi_01_00.Visible = false;
                    f1.ShowDialog();
                }
                else if (grid1.CurrentRow.Cells[e.ColumnIndex].Value.ToString() == "ABERTO")
                {
                    if (Convert.ToDecimal(((DataRowView)titulosBindingSource.Current)["saldo"]) < Convert.ToDecimal(((DataRowView)titulosBindingSource.Current)["valor"]))
                    {
                        Fi_01_10 f1 = new Fi_01_10((long)((DataRowView)titulosBindingSource.Current)["record_id"]);
                        fi_01_00.Visible = false;
                        f1.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Recursively appends each ancestor's descricao by following filho as the parent record_id
        /// until none is found. A cycle in the filho links would recurse without end.
        /// </summary>
        public List<string> BuscaPai(List<string> desc_centro, int auxiliar)
        {
            // auxiliar is the filho value of the previous level. Example: "Fuel" with filho 3
            // looks up record_id 3 ("Fleet"), then Fleet's filho, until no row matches.
            DataRow[] consulta = dtTodosCentros.Select("record_id = " + auxiliar);
            if (consulta.Length > 0)
            {
                desc_centro.Add(consulta[0]["descricao"].ToString());
                // The recursive call's return value is not needed, because every level appends to
                // the same list instance.
                BuscaPai(desc_centro, Convert.ToInt32(consulta[0]["filho"].ToString()));
            }
            else
            { }
            return desc_centro;
        }

        /// <summary>
        /// Clicking a header re-sorts the bound rows, so the colours are applied again after the
        /// sort.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColorirGrid();
        }

        /// <summary>
        /// Does nothing. The report menu is opened from btn_relatorio_MouseClick, which receives
        /// the mouse button and click point.
        /// </summary>
        private void botaoGrad21_Click(object sender, EventArgs e)
        {
        }

        private void btn_relatorio_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Both export entries are hidden in the designer and shown here, so they appear
                // only in menus opened by this button.
                btn_exportacao.Visible = true;
                tbrExportaDespCentro.Visible = true;

                // Translates the click point from button to form coordinates so that the menu
                // opens under the cursor.
                Point p = new System.Drawing.Point(btn_relatorio.Location.X + e.Location.X, this.btn_relatorio.Location.Y + e.Location.Y);
                contextMenuStrip1.Show(this.PointToScreen(p));
            }
        }

        /// <summary>
        /// Builds the portrait report. It fills the per-title juros and desconto from the ledger,
        /// filters the titles like the grid, and sets the company, date range and user parameters.
        /// </summary>
        private void btn_retrato_Click(object sender, EventArgs e)
        {
            // grid1.Rows.Count counts only the rows left after the combo filter, while the loops
            // below walk every row of dts4.titulos.
            if (grid1.Rows.Count > 0)// grid com valores
            {
                Decimal juros= 0, desconto = 0, valor = 0;
                Fi_01_01 f1 = new Fi_01_01();

                List<string> lst = new List<string>();

                DataTable dt_final = new DataTable();

                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    // numero_duplicata is overwritten with the client id because the report groups
                    // by that field.
                    dts4.titulos.Rows[i]["numero_duplicata"] = Convert.ToInt64(dts4.titulos.Rows[i]["cliente_id"]);
                    // record_id is collected as the title key, because the ledger query matches it
                    // against c.titulo. Ids 5 and 9 give "IN(5,9)".
                    lst.Add(dts4.titulos.Rows[i]["record_id"].ToString());
                }

                // Pulls the ledger lines of every listed title with its interest (historico 10)
                // and discount (historico 11) entries. An empty list produces "IN()", which is
                // invalid SQL; the grid row check above is what keeps it from running.
                dt_final = sql_.RetornaDataSet("SELECT c2.nome_conta AS conta_origem,c2.valor AS total,c.*,c3.valor AS juro, c4.valor As desconto," +
                                                        "ti.descricao AS forma_pagto,cx.cheque,cx.agencia,cx.banco,cx.conta,t.valor As valor_titulo " +
                                           " FROM titulos t,tabelasitens ti,corrente c  LEFT JOIN corrente c3 ON c3.empresa_id = c.empresa_id AND c3.titulo = c.titulo AND " +
                                           " c3.historico_id = 10 AND c3.situacao = true AND c3.nrocomum = c.nrocomum  " +
                                           " LEFT JOIN corrente c4 ON c4.empresa_id = c.empresa_id AND c4.titulo = c.titulo AND " +
                                           " c4.historico_id = 11 AND c4.situacao = true AND c4.nrocomum = c.nrocomum" +
                                           " ,corrente c2  LEFT JOIN caixa_movimento cx ON cx.empresa_id = c2.empresa_id AND cx.numero = c2.numero " +
                                           " WHERE c.empresa_id = " + Empresa_id + " AND c.titulo IN(" + string.Join(",", lst) + ")" +
                                           " AND c.historico_id not in (10,11) AND c.situacao = true" +
                                           " AND c2.empresa_id =c.empresa_id AND c2.nrocomum = c.nrocomum AND c2.historico_id not in (10,11) " +
                                           " AND c2.contra != c.contra AND ti.tabela_id = 25 AND ti.item = c.tipo " +
                                           " AND t.record_id = c.titulo AND t.empresa_id =c.empresa_id").Tables[0];

                // The interest and discount left joins give DBNull when a title has no such entry.
                // Setting 0 lets the Convert.ToDecimal calls below sum without throwing.
                for (int i = 0; i < dt_final.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(dt_final.Rows[i]["juro"].ToString().Trim()))
                        dt_final.Rows[i]["juro"] = 0;
                    if (string.IsNullOrEmpty(dt_final.Rows[i]["desconto"].ToString().Trim()))
                        dt_final.Rows[i]["desconto"] = 0;

                }
                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    // The totals restart at 0 for each title. Titles without ledger lines get 0
                    // interest and 0 discount.
                    juros = 0; desconto = 0;

                    // A title can have several ledger lines, one per payment, and all of them are
                    // summed into that title's totals.
                    DataRow[] drs = dt_final.Select("titulo = " + dts4.titulos.Rows[i]["record_id"]);
                    if(drs.Length > 0)
                    {
                        for(int z = 0; z < drs.Length; z++)
                        {
                            // Interest and discount are summed as absolute values per title, so
                            // sign conventions in the ledger do not cancel out. Example: entries
                            // -5 and 3 give 8.
                            juros += Convert.ToDecimal(drs[z]["juro"]) < 0 ? Convert.ToDecimal(drs[z]["juro"]) * -1 : Convert.ToDecimal(drs[z]["juro"]);
                            desconto += Convert.ToDecimal(drs[z]["desconto"]) < 0 ? Convert.ToDecimal(drs[z]["desconto"]) * -1 : Convert.ToDecimal(drs[z]["desconto"]);
                        }
                    }

                    // The totals go into the juros and desconto columns added in the constructor,
                    // and from there into the report.
                    dts4.titulos.Rows[i]["juros"] = juros;
                    dts4.titulos.Rows[i]["desconto"] = desconto;
                }
                // The same RowFilter as the grid is applied so the report contains exactly the
                // titles on screen. ToTable copies them into a standalone table for Crystal.
                DataView dt_filtrando = new DataView(dts4.titulos);
                dt_filtrando.RowFilter = filtro_binding_source();

                f1.Database.Tables["titulos"].SetDataSource(dt_filtrando.ToTable());
                f1.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                // The date parameters take only the date part of the pickers and are sent even
                // when the search did not use a date range.
                f1.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(data1.Value.Date));
                f1.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(data2.Value.Date));
                f1.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));

                relatorios_crystal.AbreTela(f1);
            }          

        }

        /// <summary>
        /// Plain export: the filtered titles go to Fi_01_02 with an empty pedido_item table, and
        /// centre printing is turned off.
        /// </summary>
        private void btn_exportacao_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count > 0)// grid com valores
            {
                Fi_01_02 f1 = new Fi_01_02();

                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    // As in the portrait report, numero_duplicata is overwritten with the client
                    // id before the titles reach Fi_01_02.
                    dts4.titulos.Rows[i]["numero_duplicata"] = Convert.ToInt64(dts4.titulos.Rows[i]["cliente_id"]);//obs: numero_duplicata igual a id do cliente
                }

                // Uses the combo filter so the export holds the same titles as the grid.
                DataView dt_filtrando = new DataView(dts4.titulos);
                dt_filtrando.RowFilter = filtro_binding_source();

                f1.Database.Tables["titulos"].SetDataSource(dt_filtrando.ToTable());

                DataTable dt_crystal = new DataTable();
                dt_crystal.Columns.Add("produto", typeof(string));
                dt_crystal.Columns.Add("lotes", typeof(string));
                dt_crystal.Columns.Add("pedido", typeof(int));
                dt_crystal.Columns.Add("tipo_produto", typeof(int));

                f1.Database.Tables["pedido_item"].SetDataSource(dt_crystal);

                // The plain export passes an empty pedido_item table and switches centre printing
                // off; the report still needs the table's schema.
                f1.DataDefinition.ParameterFields["imprimir_centros"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));

                relatorios_crystal.AbreTela(f1);
            }

        }

        /// <summary>
        /// Wired to ck_titular.CheckedChanged but does nothing. The panel is enabled in
        /// ck_titular_Click instead.
        /// </summary>
        private void ck_titular_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing a document type moves the focus to the note number box so the number can be
        /// typed right away.
        /// </summary>
        private void combFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_nota.Focus();
        }

        /// <summary>
        /// Wired to tbrExportaDespCentro. It exports the filtered titles to Fi_01_02 and adds one
        /// pedido_item line per expense account and centre allocation of each title, with centre
        /// printing on.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count > 0)// grid com valores
            {
                Fi_01_02 f1 = new Fi_01_02();

                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    dts4.titulos.Rows[i]["numero_duplicata"] = Convert.ToInt64(dts4.titulos.Rows[i]["cliente_id"]);//obs: numero_duplicata igual a id do cliente
                }

                DataView dt_filtrando = new DataView(dts4.titulos);
                dt_filtrando.RowFilter = filtro_binding_source();

                f1.Database.Tables["titulos"].SetDataSource(dt_filtrando.ToTable());

                DataTable dt_crystal = new DataTable();
                dt_crystal.Columns.Add("produto", typeof(string));
                dt_crystal.Columns.Add("lotes", typeof(string));
                dt_crystal.Columns.Add("pedido", typeof(int));
                dt_crystal.Columns.Add("tipo_produto", typeof(int));
                // The extra conta_financeira column carries the financial account name of each
                // line. The plain export's table does not have it.
                dt_crystal.Columns.Add("conta_financeira", typeof(string));
                // Uses the same company-wide centre cache as the breakdown button, so it is loaded
                // at most once per form.
                if (dtTodosCentros.Rows.Count == 0)
                {
                    dtTodosCentros.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id = " + Empresa_id + "").Tables[0], true, MissingSchemaAction.Add);
                }

                // Runs three queries per title to build the expense/centre/account lines of the
                // export; cost grows linearly with the number of rows.
                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    // The shared tables are cleared for each title, so each title's lines are
                    // built only from its own nrocomum.
                    dtCentroCusto.Rows.Clear();
                    // Unlike the breakdown query, this one returns cm.nrocomum, which the Select
                    // on dtCentroCusto below matches against.
                    dtCentroCusto.Merge(
                        sql_.RetornaDataSet("SELECT cm.auxiliar AS auxiliar_conta, cm.auxiliar_c AS aux_desp_rec, cc.descricao AS nome_conta, cc.auxiliar as auxiliar_centro, cc.filho, cm.nrocomum "
                                            + " FROM centro_custo_m cm, centro_custo cc "
                                            + " WHERE cm.empresa_id = cc.empresa_id AND cm.auxiliar = cc.auxiliar AND cm.nrocomum = " + dts4.titulos.Rows[i]["nrocomum"] + " AND cm.empresa_id = "
                                           + Empresa_id + " ").Tables[0], true, MissingSchemaAction.Add);
                    
                    dtDespesaReceita.Rows.Clear();
                    // Joining titulos restricts the lines to the current row's titulo as well as
                    // its nrocomum, and returns titulo for the report line.
                    dtDespesaReceita.Merge(sql_.RetornaDataSet("SELECT c.nome_conta, c.auxiliar_conta, c.nrocomum, t.titulo "
                                                               + " FROM corrente c, titulos t "
                                                               + " WHERE c.nrocomum = t.nrocomum AND c.empresa_id = t.empresa_id "
                                                               + " AND c.nrocomum = " + dts4.titulos.Rows[i]["nrocomum"] + " AND t.titulo =  " + dts4.titulos.Rows[i]["titulo"] + "" +
                                                               " AND c.diversos_id = 0 "
                                                               + "AND c.empresa_id = " + Empresa_id + " ").Tables[0], true, MissingSchemaAction.Add);


                    dtContaFinanceira.Rows.Clear();
                    dtContaFinanceira.Merge(sql_.RetornaDataSet("SELECT c.nome_conta, c.auxiliar_conta, c.nrocomum, t.titulo, cont.descricao AS conta_financeira "
                                                                + " FROM corrente c, titulos t, contas cont "
                                                                + " WHERE c.nrocomum = t.nrocomum AND c.empresa_id = t.empresa_id "
                                                                + " AND c.nrocomum = " + dts4.titulos.Rows[i]["nrocomum"] + " AND t.titulo = " + dts4.titulos.Rows[i]["titulo"] + "" +
                                                               " AND c.diversos_id > 0 " + 
                                                               " AND c.empresa_id = cont.empresa_id AND c.auxiliar_conta = cont.auxiliar "
                                                                + "AND c.empresa_id = " + Empresa_id + " ").Tables[0], true, MissingSchemaAction.Add);

                    if (dtCentroCusto.Rows.Count > 0)
                    {
                        
                        // Each allocation's centre name becomes its parent chain, joined with
                        // "->", before the lines are built.
                        for (int c = 0; c < dtCentroCusto.Rows.Count; c++)
                        {

                            List<string> desc_centro = new List<string>();
                            desc_centro.Add(dtCentroCusto.Rows[c]["nome_conta"].ToString());
                            dtCentroCusto.Rows[c]["nome_conta"] = string.Join("->", BuscaPai(desc_centro, Convert.ToInt32(dtCentroCusto.Rows[c]["filho"])));
                        }                        
                    }
                    for(int d = 0; d < dtDespesaReceita.Rows.Count; d++)
                    {
                        // Matches centre allocations to each expense account by the auxiliary code
                        // and nrocomum. With no allocation a single line with an empty centre is
                        // written. With no financial-account row the account is left empty.
                        DataRow[] formas_pagamento_conta = dtCentroCusto.Select("aux_desp_rec = " + dtDespesaReceita.Rows[d]["auxiliar_conta"] + " AND nrocomum = " + dtDespesaReceita.Rows[d]["nrocomum"]);
                        DataRow[] dt_form_cont = dtContaFinanceira.Select("nrocomum = " + dtDespesaReceita.Rows[d]["nrocomum"]);

                        if(formas_pagamento_conta.Length > 0)
                        {
                            foreach(DataRow dr_form_conta in formas_pagamento_conta)
                            {
                                DataRow linha = dt_crystal.NewRow();

                                // The report's pedido_item columns are reused: produto holds the
                                // expense account, lotes the centre chain, pedido the nrocomum and
                                // tipo_produto the title number.
                                linha["produto"] = dtDespesaReceita.Rows[d]["nome_conta"];
                                linha["lotes"] = dr_form_conta["nome_conta"];
                                linha["pedido"] = dtDespesaReceita.Rows[d]["nrocomum"];
                                linha["tipo_produto"] = dtDespesaReceita.Rows[d]["titulo"];
                                // Only the first financial account row of the nrocomum is used.
                                // Without one, the line gets an empty string.
                                linha["conta_financeira"] = dt_form_cont.Length > 0 ? dt_form_cont[0]["conta_financeira"] : "";
                                dt_crystal.Rows.Add(linha);
                            }
                        }
                        else
                        {
                            DataRow linha = dt_crystal.NewRow();

                            linha["produto"] = dtDespesaReceita.Rows[d]["nome_conta"];
                            linha["lotes"] = "";
                            linha["pedido"] = dtDespesaReceita.Rows[d]["nrocomum"];
                            linha["tipo_produto"] = dtDespesaReceita.Rows[d]["titulo"];
                            linha["conta_financeira"] = dt_form_cont.Length > 0 ? dt_form_cont[0]["conta_financeira"] : "";
                            dt_crystal.Rows.Add(linha);
                        }

                    }
                }
                
                // One pedido_item table holds the lines of every title, and the report matches
                // them to titles through those reused columns.
                f1.Database.Tables["pedido_item"].SetDataSource(dt_crystal);

                f1.DataDefinition.ParameterFields["imprimir_centros"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));

                relatorios_crystal.AbreTela(f1);
            }
        }

        /// <summary>
        /// Disposes the designer container and the components registered in it, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code. It creates and places every control and wires the events. All search
        /// radios share rb_nota_Click, lbl_pagar and lbl_receber share lbl_receber_Click, and
        /// lbl_estorno uses label17_Click. grid1 is bound to titulosBindingSource over dts4.titulos
        /// with AutoGenerateColumns off, and dts4 has EnforceConstraints off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_01_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_clientes = new Meus_Controles.painel_com_bordas(this.components);
            this.btn_pesquisa_cliente = new Meus_Controles.BotaoGrad2(this.components);
            this.cb_titular = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btn_add_titular = new Meus_Controles.BotaoGrad2(this.components);
            this.grid_titular = new Meus_Controles.Grid3();
            this.cnpj_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.ck_titular = new System.Windows.Forms.CheckBox();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.combFiltro = new System.Windows.Forms.ComboBox();
            this.txt_titulo = new System.Windows.Forms.TextBox();
            this.txt_nota = new System.Windows.Forms.TextBox();
            this.txt_nosso_numero = new System.Windows.Forms.TextBox();
            this.txt_valor = new System.Windows.Forms.TextBox();
            this.txt_cheque = new System.Windows.Forms.TextBox();
            this.txt_pedido = new System.Windows.Forms.TextBox();
            this.txt_complemento = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label234 = new System.Windows.Forms.Label();
            this.rb_titulo = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.rb_nosso_numero = new System.Windows.Forms.RadioButton();
            this.rb_sem_filtro = new System.Windows.Forms.RadioButton();
            this.rb_valor = new System.Windows.Forms.RadioButton();
            this.rb_cheque = new System.Windows.Forms.RadioButton();
            this.rb_nota = new System.Windows.Forms.RadioButton();
            this.rb_pedido = new System.Windows.Forms.RadioButton();
            this.rb_complemento = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_final = new System.Windows.Forms.Panel();
            this.data2 = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.panelInicial = new System.Windows.Forms.Panel();
            this.data1 = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_pesquisar = new Meus_Controles.BotaoGrad2(this.components);
            this.grid1 = new Meus_Controles.Grid3();
            this.col_desp_rec_centro_custo = new System.Windows.Forms.DataGridViewButtonColumn();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedido = new System.Windows.Forms.DataGridViewButtonColumn();
            this.nota = new System.Windows.Forms.DataGridViewButtonColumn();
            this.posicao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.nrocomum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewButtonColumn();
            this.parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cheque_ = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colnosso_numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbl_fechados = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbl_pagar = new System.Windows.Forms.Label();
            this.lbl_estorno = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_receber = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.rb_emissao = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_vencimento = new Meus_Controles.radiobutton_padrao(this.components);
            this.btn_relatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.cb_tipo_titulo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_titulares = new System.Windows.Forms.ComboBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.panel_obs = new Meus_Controles.painel_com_bordas(this.components);
            this.lbl_fechar_obs = new System.Windows.Forms.Label();
            this.btn_salvar_obs = new Meus_Controles.BotaoGrad2(this.components);
            this.txtObs = new Meus_Controles.TextBox_global();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_retrato = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_exportacao = new System.Windows.Forms.ToolStripMenuItem();
            this.tbrExportaDespCentro = new System.Windows.Forms.ToolStripMenuItem();
            this.dts3 = new dataset.dts3();
            this.cb_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.titularesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel_clientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).BeginInit();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_final.SuspendLayout();
            this.panelInicial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel_obs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(987, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1102, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(156, 18);
            this.label_Controles.Text = "CONSULTA DE TÍTULOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(1047, 12);
            this.checkBox_controles.Visible = false;
            // 
            // panel_clientes
            // 
            this.panel_clientes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_clientes.Arredondamento_borda = 10;
            this.panel_clientes.BackColor = System.Drawing.Color.White;
            this.panel_clientes.Controls.Add(this.btn_pesquisa_cliente);
            this.panel_clientes.Controls.Add(this.cb_titular);
            this.panel_clientes.Controls.Add(this.label3);
            this.panel_clientes.Controls.Add(this.pictureBox5);
            this.panel_clientes.Controls.Add(this.btn_add_titular);
            this.panel_clientes.Controls.Add(this.grid_titular);
            this.panel_clientes.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_clientes.Cor_fundo = System.Drawing.Color.White;
            this.panel_clientes.Enabled = false;
            this.panel_clientes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_clientes.ForeColor = System.Drawing.Color.Navy;
            this.panel_clientes.largura_borda = 1;
            this.panel_clientes.Location = new System.Drawing.Point(8, 44);
            this.panel_clientes.Name = "panel_clientes";
            this.panel_clientes.Size = new System.Drawing.Size(482, 164);
            this.panel_clientes.TabIndex = 218;
            // 
            // btn_pesquisa_cliente
            // 
            this.btn_pesquisa_cliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.BackgroundImage")));
            this.btn_pesquisa_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisa_cliente.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisa_cliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorHover = System.Drawing.Color.LightGreen;
            this.btn_pesquisa_cliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.Degrade = true;
            this.btn_pesquisa_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pesquisa_cliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_pesquisa_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_pesquisa_cliente.Image = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.Image")));
            this.btn_pesquisa_cliente.Location = new System.Drawing.Point(5, 27);
            this.btn_pesquisa_cliente.Name = "btn_pesquisa_cliente";
            this.btn_pesquisa_cliente.Size = new System.Drawing.Size(28, 23);
            this.btn_pesquisa_cliente.TabIndex = 225;
            this.btn_pesquisa_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_pesquisa_cliente.UseVisualStyleBackColor = false;
            this.btn_pesquisa_cliente.Click += new System.EventHandler(this.btn_pesquisa_cliente_Click);
            // 
            // cb_titular
            // 
            this.cb_titular.BackColor = System.Drawing.Color.White;
            this.cb_titular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_titular.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.cb_titular.ForeColor = System.Drawing.Color.Navy;
            this.cb_titular.FormattingEnabled = true;
            this.cb_titular.Location = new System.Drawing.Point(39, 29);
            this.cb_titular.Name = "cb_titular";
            this.cb_titular.Size = new System.Drawing.Size(294, 20);
            this.cb_titular.TabIndex = 224;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(180, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Filtro por títular";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(482, 21);
            this.pictureBox5.TabIndex = 210;
            this.pictureBox5.TabStop = false;
            // 
            // btn_add_titular
            // 
            this.btn_add_titular.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.BackgroundImage")));
            this.btn_add_titular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_titular.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_titular.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_titular.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.Degrade = true;
            this.btn_add_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_titular.ForeColor = System.Drawing.Color.White;
            this.btn_add_titular.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.Image")));
            this.btn_add_titular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_titular.Location = new System.Drawing.Point(341, 26);
            this.btn_add_titular.Name = "btn_add_titular";
            this.btn_add_titular.Size = new System.Drawing.Size(127, 23);
            this.btn_add_titular.TabIndex = 1;
            this.btn_add_titular.Text = "Adicionar Titular";
            this.btn_add_titular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add_titular.UseVisualStyleBackColor = true;
            this.btn_add_titular.Click += new System.EventHandler(this.btn_add_titular_Click);
            // 
            // grid_titular
            // 
            this.grid_titular.AllowUserToAddRows = false;
            this.grid_titular.AllowUserToDeleteRows = false;
            this.grid_titular.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_titular.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_titular.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_titular.BackgroundColor = System.Drawing.Color.White;
            this.grid_titular.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_titular.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_titular.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_titular.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_titular.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_titular.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpj_cpf,
            this.Nome,
            this.remover});
            this.grid_titular.colunas_decimais = null;
            this.grid_titular.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_titular.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_titular.EnableHeadersVisualStyles = false;
            this.grid_titular.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_titular.Location = new System.Drawing.Point(5, 56);
            this.grid_titular.Name = "grid_titular";
            this.grid_titular.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_titular.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_titular.RowHeadersVisible = false;
            this.grid_titular.RowHeadersWidth = 23;
            this.grid_titular.Size = new System.Drawing.Size(470, 90);
            this.grid_titular.TabIndex = 0;
            this.grid_titular.texto_maiusculo = true;
            this.grid_titular.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_titular_CellContentClick);
            // 
            // cnpj_cpf
            // 
            this.cnpj_cpf.DataPropertyName = "cgc_cic";
            this.cnpj_cpf.HeaderText = "Cnpj/CPF";
            this.cnpj_cpf.Name = "cnpj_cpf";
            this.cnpj_cpf.ReadOnly = true;
            this.cnpj_cpf.Width = 110;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "nome";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle5;
            this.Nome.HeaderText = "Nome/Razão Social";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Width = 65;
            // 
            // ck_titular
            // 
            this.ck_titular.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ck_titular.AutoSize = true;
            this.ck_titular.BackColor = System.Drawing.Color.DodgerBlue;
            this.ck_titular.Location = new System.Drawing.Point(169, 48);
            this.ck_titular.Name = "ck_titular";
            this.ck_titular.Size = new System.Drawing.Size(15, 14);
            this.ck_titular.TabIndex = 219;
            this.ck_titular.UseVisualStyleBackColor = false;
            this.ck_titular.CheckedChanged += new System.EventHandler(this.ck_titular_CheckedChanged);
            this.ck_titular.Click += new System.EventHandler(this.ck_titular_Click);
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.painel_com_bordas1.Arredondamento_borda = 10;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.label19);
            this.painel_com_bordas1.Controls.Add(this.combFiltro);
            this.painel_com_bordas1.Controls.Add(this.txt_titulo);
            this.painel_com_bordas1.Controls.Add(this.txt_nota);
            this.painel_com_bordas1.Controls.Add(this.txt_nosso_numero);
            this.painel_com_bordas1.Controls.Add(this.txt_valor);
            this.painel_com_bordas1.Controls.Add(this.txt_cheque);
            this.painel_com_bordas1.Controls.Add(this.txt_pedido);
            this.painel_com_bordas1.Controls.Add(this.txt_complemento);
            this.painel_com_bordas1.Controls.Add(this.label1);
            this.painel_com_bordas1.Controls.Add(this.pictureBox1);
            this.painel_com_bordas1.Controls.Add(this.label234);
            this.painel_com_bordas1.Controls.Add(this.rb_titulo);
            this.painel_com_bordas1.Controls.Add(this.label8);
            this.painel_com_bordas1.Controls.Add(this.rb_nosso_numero);
            this.painel_com_bordas1.Controls.Add(this.rb_sem_filtro);
            this.painel_com_bordas1.Controls.Add(this.rb_valor);
            this.painel_com_bordas1.Controls.Add(this.rb_cheque);
            this.painel_com_bordas1.Controls.Add(this.rb_nota);
            this.painel_com_bordas1.Controls.Add(this.rb_pedido);
            this.painel_com_bordas1.Controls.Add(this.rb_complemento);
            this.painel_com_bordas1.Controls.Add(this.label7);
            this.painel_com_bordas1.Controls.Add(this.label6);
            this.painel_com_bordas1.Controls.Add(this.label5);
            this.painel_com_bordas1.Controls.Add(this.label4);
            this.painel_com_bordas1.Controls.Add(this.label2);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(495, 44);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(482, 164);
            this.painel_com_bordas1.TabIndex = 220;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(133, 142);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 238;
            this.label19.Text = "Nº Nota:";
            // 
            // combFiltro
            // 
            this.combFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combFiltro.Enabled = false;
            this.combFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combFiltro.FormattingEnabled = true;
            this.combFiltro.Items.AddRange(new object[] {
            "NOTA FISCAL DE COMPRA",
            "NOTA FATURA",
            "NFC-e",
            "CF-e",
            "NF-e",
            "NFS-e DE SAÍDA",
            "NFS-e DE ENTRADA"});
            this.combFiltro.Location = new System.Drawing.Point(154, 112);
            this.combFiltro.Name = "combFiltro";
            this.combFiltro.Size = new System.Drawing.Size(189, 21);
            this.combFiltro.TabIndex = 237;
            this.combFiltro.SelectedIndexChanged += new System.EventHandler(this.combFiltro_SelectedIndexChanged);
            // 
            // txt_titulo
            // 
            this.txt_titulo.Enabled = false;
            this.txt_titulo.Location = new System.Drawing.Point(385, 75);
            this.txt_titulo.Name = "txt_titulo";
            this.txt_titulo.Size = new System.Drawing.Size(82, 21);
            this.txt_titulo.TabIndex = 234;
            // 
            // txt_nota
            // 
            this.txt_nota.Enabled = false;
            this.txt_nota.Location = new System.Drawing.Point(191, 139);
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.Size = new System.Drawing.Size(82, 21);
            this.txt_nota.TabIndex = 215;
            // 
            // txt_nosso_numero
            // 
            this.txt_nosso_numero.Enabled = false;
            this.txt_nosso_numero.Location = new System.Drawing.Point(270, 75);
            this.txt_nosso_numero.Name = "txt_nosso_numero";
            this.txt_nosso_numero.Size = new System.Drawing.Size(82, 21);
            this.txt_nosso_numero.TabIndex = 231;
            // 
            // txt_valor
            // 
            this.txt_valor.Enabled = false;
            this.txt_valor.Location = new System.Drawing.Point(34, 112);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Size = new System.Drawing.Size(82, 21);
            this.txt_valor.TabIndex = 214;
            // 
            // txt_cheque
            // 
            this.txt_cheque.Enabled = false;
            this.txt_cheque.Location = new System.Drawing.Point(154, 75);
            this.txt_cheque.Name = "txt_cheque";
            this.txt_cheque.Size = new System.Drawing.Size(82, 21);
            this.txt_cheque.TabIndex = 213;
            // 
            // txt_pedido
            // 
            this.txt_pedido.Enabled = false;
            this.txt_pedido.Location = new System.Drawing.Point(34, 75);
            this.txt_pedido.Name = "txt_pedido";
            this.txt_pedido.Size = new System.Drawing.Size(82, 21);
            this.txt_pedido.TabIndex = 212;
            // 
            // txt_complemento
            // 
            this.txt_complemento.Enabled = false;
            this.txt_complemento.Location = new System.Drawing.Point(34, 37);
            this.txt_complemento.Name = "txt_complemento";
            this.txt_complemento.Size = new System.Drawing.Size(433, 21);
            this.txt_complemento.TabIndex = 211;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(225, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Filtros";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(482, 21);
            this.pictureBox1.TabIndex = 210;
            this.pictureBox1.TabStop = false;
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.BackColor = System.Drawing.Color.White;
            this.label234.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label234.ForeColor = System.Drawing.Color.Navy;
            this.label234.Location = new System.Drawing.Point(382, 59);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(38, 13);
            this.label234.TabIndex = 236;
            this.label234.Text = "Título";
            // 
            // rb_titulo
            // 
            this.rb_titulo.AutoSize = true;
            this.rb_titulo.BackColor = System.Drawing.Color.Transparent;
            this.rb_titulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_titulo.ForeColor = System.Drawing.Color.Navy;
            this.rb_titulo.Location = new System.Drawing.Point(365, 78);
            this.rb_titulo.Name = "rb_titulo";
            this.rb_titulo.Size = new System.Drawing.Size(14, 13);
            this.rb_titulo.TabIndex = 235;
            this.rb_titulo.UseVisualStyleBackColor = false;
            this.rb_titulo.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(267, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 233;
            this.label8.Text = "Nosso Número";
            // 
            // rb_nosso_numero
            // 
            this.rb_nosso_numero.AutoSize = true;
            this.rb_nosso_numero.BackColor = System.Drawing.Color.Transparent;
            this.rb_nosso_numero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_nosso_numero.ForeColor = System.Drawing.Color.Navy;
            this.rb_nosso_numero.Location = new System.Drawing.Point(250, 78);
            this.rb_nosso_numero.Name = "rb_nosso_numero";
            this.rb_nosso_numero.Size = new System.Drawing.Size(14, 13);
            this.rb_nosso_numero.TabIndex = 232;
            this.rb_nosso_numero.UseVisualStyleBackColor = false;
            this.rb_nosso_numero.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // rb_sem_filtro
            // 
            this.rb_sem_filtro.AutoSize = true;
            this.rb_sem_filtro.BackColor = System.Drawing.Color.Transparent;
            this.rb_sem_filtro.Checked = true;
            this.rb_sem_filtro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_sem_filtro.ForeColor = System.Drawing.Color.Maroon;
            this.rb_sem_filtro.Location = new System.Drawing.Point(365, 129);
            this.rb_sem_filtro.Name = "rb_sem_filtro";
            this.rb_sem_filtro.Size = new System.Drawing.Size(87, 17);
            this.rb_sem_filtro.TabIndex = 230;
            this.rb_sem_filtro.TabStop = true;
            this.rb_sem_filtro.Text = "Sem filtros";
            this.rb_sem_filtro.UseVisualStyleBackColor = false;
            this.rb_sem_filtro.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // rb_valor
            // 
            this.rb_valor.AutoSize = true;
            this.rb_valor.BackColor = System.Drawing.Color.Transparent;
            this.rb_valor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_valor.ForeColor = System.Drawing.Color.Navy;
            this.rb_valor.Location = new System.Drawing.Point(14, 116);
            this.rb_valor.Name = "rb_valor";
            this.rb_valor.Size = new System.Drawing.Size(14, 13);
            this.rb_valor.TabIndex = 229;
            this.rb_valor.UseVisualStyleBackColor = false;
            this.rb_valor.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // rb_cheque
            // 
            this.rb_cheque.AutoSize = true;
            this.rb_cheque.BackColor = System.Drawing.Color.Transparent;
            this.rb_cheque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_cheque.ForeColor = System.Drawing.Color.Navy;
            this.rb_cheque.Location = new System.Drawing.Point(132, 79);
            this.rb_cheque.Name = "rb_cheque";
            this.rb_cheque.Size = new System.Drawing.Size(14, 13);
            this.rb_cheque.TabIndex = 228;
            this.rb_cheque.UseVisualStyleBackColor = false;
            this.rb_cheque.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // rb_nota
            // 
            this.rb_nota.AutoSize = true;
            this.rb_nota.BackColor = System.Drawing.Color.Transparent;
            this.rb_nota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_nota.ForeColor = System.Drawing.Color.Navy;
            this.rb_nota.Location = new System.Drawing.Point(132, 116);
            this.rb_nota.Name = "rb_nota";
            this.rb_nota.Size = new System.Drawing.Size(14, 13);
            this.rb_nota.TabIndex = 227;
            this.rb_nota.UseVisualStyleBackColor = false;
            this.rb_nota.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // rb_pedido
            // 
            this.rb_pedido.AutoSize = true;
            this.rb_pedido.BackColor = System.Drawing.Color.Transparent;
            this.rb_pedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_pedido.ForeColor = System.Drawing.Color.Navy;
            this.rb_pedido.Location = new System.Drawing.Point(14, 78);
            this.rb_pedido.Name = "rb_pedido";
            this.rb_pedido.Size = new System.Drawing.Size(14, 13);
            this.rb_pedido.TabIndex = 226;
            this.rb_pedido.UseVisualStyleBackColor = false;
            this.rb_pedido.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // rb_complemento
            // 
            this.rb_complemento.AutoSize = true;
            this.rb_complemento.BackColor = System.Drawing.Color.Transparent;
            this.rb_complemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_complemento.ForeColor = System.Drawing.Color.Navy;
            this.rb_complemento.Location = new System.Drawing.Point(14, 40);
            this.rb_complemento.Name = "rb_complemento";
            this.rb_complemento.Size = new System.Drawing.Size(14, 13);
            this.rb_complemento.TabIndex = 225;
            this.rb_complemento.UseVisualStyleBackColor = false;
            this.rb_complemento.Click += new System.EventHandler(this.rb_nota_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(31, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 223;
            this.label7.Text = "Valor";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(151, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 224;
            this.label6.Text = "nº Cheque";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(151, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 13);
            this.label5.TabIndex = 223;
            this.label5.Text = "Documento Fiscal";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(31, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 222;
            this.label4.Text = "Pedido";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(31, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 221;
            this.label2.Text = "Complemento";
            // 
            // panel_final
            // 
            this.panel_final.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_final.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel_final.Controls.Add(this.data2);
            this.panel_final.Controls.Add(this.label9);
            this.panel_final.Location = new System.Drawing.Point(735, 214);
            this.panel_final.Name = "panel_final";
            this.panel_final.Size = new System.Drawing.Size(103, 42);
            this.panel_final.TabIndex = 222;
            // 
            // data2
            // 
            this.data2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.data2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data2.Location = new System.Drawing.Point(0, 22);
            this.data2.Name = "data2";
            this.data2.Size = new System.Drawing.Size(103, 21);
            this.data2.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(7, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 15);
            this.label9.TabIndex = 20;
            this.label9.Text = " Data Final";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelInicial
            // 
            this.panelInicial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelInicial.BackColor = System.Drawing.Color.DodgerBlue;
            this.panelInicial.Controls.Add(this.data1);
            this.panelInicial.Controls.Add(this.label10);
            this.panelInicial.Location = new System.Drawing.Point(622, 213);
            this.panelInicial.Name = "panelInicial";
            this.panelInicial.Size = new System.Drawing.Size(103, 43);
            this.panelInicial.TabIndex = 221;
            // 
            // data1
            // 
            this.data1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.data1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data1.Location = new System.Drawing.Point(0, 23);
            this.data1.Name = "data1";
            this.data1.Size = new System.Drawing.Size(103, 21);
            this.data1.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(7, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 15);
            this.label10.TabIndex = 16;
            this.label10.Text = "Data Inicial";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_pesquisar
            // 
            this.btn_pesquisar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_pesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pesquisar.BackgroundImage")));
            this.btn_pesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_pesquisar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.Degrade = true;
            this.btn_pesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pesquisar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pesquisar.ForeColor = System.Drawing.Color.White;
            this.btn_pesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btn_pesquisar.Image")));
            this.btn_pesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pesquisar.Location = new System.Drawing.Point(872, 217);
            this.btn_pesquisar.Name = "btn_pesquisar";
            this.btn_pesquisar.Size = new System.Drawing.Size(104, 37);
            this.btn_pesquisar.TabIndex = 223;
            this.btn_pesquisar.Text = "Pesquisar";
            this.btn_pesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_pesquisar.UseVisualStyleBackColor = true;
            this.btn_pesquisar.Click += new System.EventHandler(this.btn_pesquisar_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.AutoGenerateColumns = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_desp_rec_centro_custo,
            this.vencimentoDataGridViewTextBoxColumn,
            this.complementoDataGridViewTextBoxColumn,
            this.saldoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.pedido,
            this.nota,
            this.posicao,
            this.observacao,
            this.titulo,
            this.observacao2,
            this.nrocomum,
            this.cliente,
            this.emissao,
            this.situacao,
            this.parcela,
            this.cheque_,
            this.colnosso_numero});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.titulosBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(8, 262);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(969, 170);
            this.grid1.TabIndex = 224;
            this.grid1.texto_maiusculo = true;
            this.grid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellContentClick);
            this.grid1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
            // 
            // col_desp_rec_centro_custo
            // 
            this.col_desp_rec_centro_custo.DataPropertyName = "col_desp_rec_centro_custo";
            this.col_desp_rec_centro_custo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col_desp_rec_centro_custo.HeaderText = "Visualizar Desp/Rec/C.C";
            this.col_desp_rec_centro_custo.Name = "col_desp_rec_centro_custo";
            this.col_desp_rec_centro_custo.ReadOnly = true;
            this.col_desp_rec_centro_custo.Text = "Visualizar";
            this.col_desp_rec_centro_custo.ToolTipText = "Visualizar Despesa/Receita/Centro de Custo";
            this.col_desp_rec_centro_custo.UseColumnTextForButtonValue = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.FillWeight = 93.44234F;
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.vencimentoDataGridViewTextBoxColumn.Width = 80;
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            this.complementoDataGridViewTextBoxColumn.FillWeight = 191.915F;
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            this.complementoDataGridViewTextBoxColumn.ReadOnly = true;
            this.complementoDataGridViewTextBoxColumn.Width = 96;
            // 
            // saldoDataGridViewTextBoxColumn
            // 
            this.saldoDataGridViewTextBoxColumn.DataPropertyName = "saldo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.saldoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.saldoDataGridViewTextBoxColumn.FillWeight = 85.79549F;
            this.saldoDataGridViewTextBoxColumn.HeaderText = "Saldo";
            this.saldoDataGridViewTextBoxColumn.Name = "saldoDataGridViewTextBoxColumn";
            this.saldoDataGridViewTextBoxColumn.ReadOnly = true;
            this.saldoDataGridViewTextBoxColumn.Width = 110;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.valorDataGridViewTextBoxColumn.FillWeight = 87.23019F;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Width = 110;
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            this.pedido.FillWeight = 71.60513F;
            this.pedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pedido.HeaderText = "Pedido";
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            this.pedido.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pedido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pedido.Width = 76;
            // 
            // nota
            // 
            this.nota.DataPropertyName = "nota";
            this.nota.HeaderText = "Nota";
            this.nota.Name = "nota";
            this.nota.ReadOnly = true;
            // 
            // posicao
            // 
            this.posicao.DataPropertyName = "posicao";
            this.posicao.HeaderText = "posicao";
            this.posicao.Name = "posicao";
            this.posicao.ReadOnly = true;
            this.posicao.Visible = false;
            this.posicao.Width = 63;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Obs texto";
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            this.observacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.observacao.Visible = false;
            this.observacao.Width = 94;
            // 
            // titulo
            // 
            this.titulo.DataPropertyName = "titulo";
            this.titulo.HeaderText = "Título";
            this.titulo.Name = "titulo";
            this.titulo.ReadOnly = true;
            this.titulo.Width = 69;
            // 
            // observacao2
            // 
            this.observacao2.DataPropertyName = "observacao";
            this.observacao2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.observacao2.HeaderText = "Observação";
            this.observacao2.Name = "observacao2";
            this.observacao2.ReadOnly = true;
            this.observacao2.Text = "Obs. do título";
            this.observacao2.ToolTipText = "Obs. do título";
            this.observacao2.UseColumnTextForButtonValue = true;
            this.observacao2.Width = 90;
            // 
            // nrocomum
            // 
            this.nrocomum.DataPropertyName = "nrocomum";
            this.nrocomum.HeaderText = "nrocomum";
            this.nrocomum.Name = "nrocomum";
            this.nrocomum.ReadOnly = true;
            this.nrocomum.Visible = false;
            // 
            // cliente
            // 
            this.cliente.DataPropertyName = "nome";
            this.cliente.HeaderText = "Titular";
            this.cliente.Name = "cliente";
            this.cliente.ReadOnly = true;
            this.cliente.Width = 250;
            // 
            // emissao
            // 
            this.emissao.DataPropertyName = "emissao";
            this.emissao.FillWeight = 86.20691F;
            this.emissao.HeaderText = "Emissão";
            this.emissao.Name = "emissao";
            this.emissao.ReadOnly = true;
            this.emissao.Width = 80;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao_t";
            this.situacao.FillWeight = 96.80393F;
            this.situacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            this.situacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.situacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.situacao.Width = 88;
            // 
            // parcela
            // 
            this.parcela.DataPropertyName = "parcela";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.parcela.DefaultCellStyle = dataGridViewCellStyle12;
            this.parcela.HeaderText = "Parcela";
            this.parcela.Name = "parcela";
            this.parcela.ReadOnly = true;
            this.parcela.Width = 80;
            // 
            // cheque_
            // 
            this.cheque_.DataPropertyName = "cheque";
            this.cheque_.FillWeight = 68.96451F;
            this.cheque_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cheque_.HeaderText = "Cheque";
            this.cheque_.Name = "cheque_";
            this.cheque_.ReadOnly = true;
            this.cheque_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cheque_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cheque_.Width = 80;
            // 
            // colnosso_numero
            // 
            this.colnosso_numero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colnosso_numero.DataPropertyName = "nosso_numero";
            this.colnosso_numero.HeaderText = "N. N.";
            this.colnosso_numero.Name = "colnosso_numero";
            this.colnosso_numero.ReadOnly = true;
            this.colnosso_numero.Width = 43;
            // 
            // titulosBindingSource
            // 
            this.titulosBindingSource.DataMember = "titulos";
            this.titulosBindingSource.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.lbl_fechados);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.lbl_pagar);
            this.panel6.Controls.Add(this.lbl_estorno);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.lbl_receber);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Location = new System.Drawing.Point(8, 438);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(826, 44);
            this.panel6.TabIndex = 225;
            // 
            // lbl_fechados
            // 
            this.lbl_fechados.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.lbl_fechados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_fechados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_fechados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fechados.ForeColor = System.Drawing.Color.Navy;
            this.lbl_fechados.Location = new System.Drawing.Point(218, 13);
            this.lbl_fechados.Name = "lbl_fechados";
            this.lbl_fechados.Size = new System.Drawing.Size(74, 23);
            this.lbl_fechados.TabIndex = 20;
            this.lbl_fechados.Text = "0";
            this.lbl_fechados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(298, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 13);
            this.label18.TabIndex = 19;
            this.label18.Text = "- Títulos Baixados";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_pagar
            // 
            this.lbl_pagar.BackColor = System.Drawing.Color.White;
            this.lbl_pagar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_pagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_pagar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_pagar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pagar.ForeColor = System.Drawing.Color.Red;
            this.lbl_pagar.Location = new System.Drawing.Point(632, 13);
            this.lbl_pagar.Name = "lbl_pagar";
            this.lbl_pagar.Size = new System.Drawing.Size(74, 23);
            this.lbl_pagar.TabIndex = 18;
            this.lbl_pagar.Text = "0";
            this.lbl_pagar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_pagar.Click += new System.EventHandler(this.lbl_receber_Click);
            // 
            // lbl_estorno
            // 
            this.lbl_estorno.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.lbl_estorno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_estorno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_estorno.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_estorno.ForeColor = System.Drawing.Color.Navy;
            this.lbl_estorno.Location = new System.Drawing.Point(8, 13);
            this.lbl_estorno.Name = "lbl_estorno";
            this.lbl_estorno.Size = new System.Drawing.Size(77, 23);
            this.lbl_estorno.TabIndex = 16;
            this.lbl_estorno.Text = "0";
            this.lbl_estorno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_estorno.Click += new System.EventHandler(this.label17_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(8, -3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Legenda:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_receber
            // 
            this.lbl_receber.BackColor = System.Drawing.Color.White;
            this.lbl_receber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_receber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_receber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_receber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_receber.ForeColor = System.Drawing.Color.Navy;
            this.lbl_receber.Location = new System.Drawing.Point(431, 13);
            this.lbl_receber.Name = "lbl_receber";
            this.lbl_receber.Size = new System.Drawing.Size(74, 23);
            this.lbl_receber.TabIndex = 17;
            this.lbl_receber.Text = "0";
            this.lbl_receber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_receber.Click += new System.EventHandler(this.lbl_receber_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(87, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "- Títulos Estornados";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(507, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "- Títulos à Receber";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(708, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "- Títulos à Pagar";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_emissao
            // 
            this.rb_emissao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_emissao.AutoSize = true;
            this.rb_emissao.BackColor = System.Drawing.Color.Transparent;
            this.rb_emissao.Checked = true;
            this.rb_emissao.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_emissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_emissao.ForeColor = System.Drawing.Color.Maroon;
            this.rb_emissao.Location = new System.Drawing.Point(509, 214);
            this.rb_emissao.Name = "rb_emissao";
            this.rb_emissao.Size = new System.Drawing.Size(72, 17);
            this.rb_emissao.TabIndex = 226;
            this.rb_emissao.TabStop = true;
            this.rb_emissao.Text = "Emissão";
            this.rb_emissao.UseVisualStyleBackColor = false;
            // 
            // rb_vencimento
            // 
            this.rb_vencimento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rb_vencimento.AutoSize = true;
            this.rb_vencimento.BackColor = System.Drawing.Color.Transparent;
            this.rb_vencimento.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_vencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_vencimento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_vencimento.Location = new System.Drawing.Point(509, 237);
            this.rb_vencimento.Name = "rb_vencimento";
            this.rb_vencimento.Size = new System.Drawing.Size(91, 17);
            this.rb_vencimento.TabIndex = 227;
            this.rb_vencimento.Text = "Vencimento";
            this.rb_vencimento.UseVisualStyleBackColor = false;
            // 
            // btn_relatorio
            // 
            this.btn_relatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_relatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.BackgroundImage")));
            this.btn_relatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_relatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btn_relatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorHover = System.Drawing.Color.LightGreen;
            this.btn_relatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.Degrade = true;
            this.btn_relatorio.Enabled = false;
            this.btn_relatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_relatorio.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_relatorio.ForeColor = System.Drawing.Color.White;
            this.btn_relatorio.Image = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.Image")));
            this.btn_relatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_relatorio.Location = new System.Drawing.Point(845, 441);
            this.btn_relatorio.Name = "btn_relatorio";
            this.btn_relatorio.Size = new System.Drawing.Size(132, 37);
            this.btn_relatorio.TabIndex = 228;
            this.btn_relatorio.Text = "Exibir Relatório";
            this.btn_relatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_relatorio.UseVisualStyleBackColor = true;
            this.btn_relatorio.Click += new System.EventHandler(this.botaoGrad21_Click);
            this.btn_relatorio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_relatorio_MouseClick);
            // 
            // cb_tipo_titulo
            // 
            this.cb_tipo_titulo.BackColor = System.Drawing.Color.White;
            this.cb_tipo_titulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tipo_titulo.Enabled = false;
            this.cb_tipo_titulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_tipo_titulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_tipo_titulo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cb_tipo_titulo.FormattingEnabled = true;
            this.cb_tipo_titulo.Items.AddRange(new object[] {
            "TODOS",
            "ABERTO",
            "FECHADO",
            "ESTORNADO"});
            this.cb_tipo_titulo.Location = new System.Drawing.Point(323, 233);
            this.cb_tipo_titulo.Name = "cb_tipo_titulo";
            this.cb_tipo_titulo.Size = new System.Drawing.Size(167, 21);
            this.cb_tipo_titulo.TabIndex = 229;
            this.cb_tipo_titulo.SelectedIndexChanged += new System.EventHandler(this.cb_tipo_titulo_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(320, 217);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(106, 13);
            this.label15.TabIndex = 237;
            this.label15.Text = "Situação do título";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(5, 217);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(102, 13);
            this.label16.TabIndex = 239;
            this.label16.Text = "Visualizar Titular";
            // 
            // cb_titulares
            // 
            this.cb_titulares.BackColor = System.Drawing.Color.White;
            this.cb_titulares.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_titulares.Enabled = false;
            this.cb_titulares.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_titulares.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_titulares.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cb_titulares.FormattingEnabled = true;
            this.cb_titulares.Location = new System.Drawing.Point(8, 233);
            this.cb_titulares.Name = "cb_titulares";
            this.cb_titulares.Size = new System.Drawing.Size(292, 21);
            this.cb_titulares.TabIndex = 238;
            this.cb_titulares.SelectedIndexChanged += new System.EventHandler(this.cb_titulares_SelectedIndexChanged);
            // 
            // panel_obs
            // 
            this.panel_obs.Arredondamento_borda = 2;
            this.panel_obs.BackColor = System.Drawing.Color.White;
            this.panel_obs.Controls.Add(this.lbl_fechar_obs);
            this.panel_obs.Controls.Add(this.btn_salvar_obs);
            this.panel_obs.Controls.Add(this.txtObs);
            this.panel_obs.Controls.Add(this.label17);
            this.panel_obs.Controls.Add(this.pictureBox2);
            this.panel_obs.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_obs.Cor_fundo = System.Drawing.Color.White;
            this.panel_obs.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_obs.ForeColor = System.Drawing.Color.Navy;
            this.panel_obs.largura_borda = 1;
            this.panel_obs.Location = new System.Drawing.Point(8, 262);
            this.panel_obs.Name = "panel_obs";
            this.panel_obs.Size = new System.Drawing.Size(969, 170);
            this.panel_obs.TabIndex = 240;
            // 
            // lbl_fechar_obs
            // 
            this.lbl_fechar_obs.AutoSize = true;
            this.lbl_fechar_obs.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_fechar_obs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fechar_obs.ForeColor = System.Drawing.Color.White;
            this.lbl_fechar_obs.Location = new System.Drawing.Point(950, 4);
            this.lbl_fechar_obs.Name = "lbl_fechar_obs";
            this.lbl_fechar_obs.Size = new System.Drawing.Size(15, 13);
            this.lbl_fechar_obs.TabIndex = 225;
            this.lbl_fechar_obs.Text = "X";
            this.lbl_fechar_obs.Click += new System.EventHandler(this.lbl_fechar_obs_Click);
            // 
            // btn_salvar_obs
            // 
            this.btn_salvar_obs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_salvar_obs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salvar_obs.BackgroundImage")));
            this.btn_salvar_obs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_salvar_obs.CorClique = System.Drawing.Color.LightYellow;
            this.btn_salvar_obs.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_obs.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_obs.CorHover = System.Drawing.Color.LightGreen;
            this.btn_salvar_obs.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_obs.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_obs.Degrade = true;
            this.btn_salvar_obs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salvar_obs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salvar_obs.ForeColor = System.Drawing.Color.White;
            this.btn_salvar_obs.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar_obs.Image")));
            this.btn_salvar_obs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_salvar_obs.Location = new System.Drawing.Point(401, 142);
            this.btn_salvar_obs.Name = "btn_salvar_obs";
            this.btn_salvar_obs.Size = new System.Drawing.Size(172, 25);
            this.btn_salvar_obs.TabIndex = 224;
            this.btn_salvar_obs.Text = "Salvar observação";
            this.btn_salvar_obs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_salvar_obs.UseVisualStyleBackColor = true;
            this.btn_salvar_obs.Click += new System.EventHandler(this.btn_salvar_obs_Click);
            // 
            // txtObs
            // 
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtObs.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.ForeColor = System.Drawing.Color.Navy;
            this.txtObs.Location = new System.Drawing.Point(2, 21);
            this.txtObs.MaxLength = 400;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(963, 116);
            this.txtObs.TabIndex = 213;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.DodgerBlue;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(413, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(142, 13);
            this.label17.TabIndex = 211;
            this.label17.Text = "Observação do título";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(969, 21);
            this.pictureBox2.TabIndex = 212;
            this.pictureBox2.TabStop = false;
            // 
            // pic_info
            // 
            this.pic_info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(851, 237);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 241;
            this.pic_info.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_retrato,
            this.btn_exportacao,
            this.tbrExportaDespCentro});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(316, 92);
            // 
            // btn_retrato
            // 
            this.btn_retrato.ForeColor = System.Drawing.Color.Navy;
            this.btn_retrato.Image = ((System.Drawing.Image)(resources.GetObject("btn_retrato.Image")));
            this.btn_retrato.Name = "btn_retrato";
            this.btn_retrato.Size = new System.Drawing.Size(315, 22);
            this.btn_retrato.Text = "Retrato";
            this.btn_retrato.Click += new System.EventHandler(this.btn_retrato_Click);
            // 
            // btn_exportacao
            // 
            this.btn_exportacao.ForeColor = System.Drawing.Color.Navy;
            this.btn_exportacao.Image = ((System.Drawing.Image)(resources.GetObject("btn_exportacao.Image")));
            this.btn_exportacao.Name = "btn_exportacao";
            this.btn_exportacao.Size = new System.Drawing.Size(315, 22);
            this.btn_exportacao.Text = "Para exportação";
            this.btn_exportacao.Visible = false;
            this.btn_exportacao.Click += new System.EventHandler(this.btn_exportacao_Click);
            // 
            // tbrExportaDespCentro
            // 
            this.tbrExportaDespCentro.ForeColor = System.Drawing.Color.Navy;
            this.tbrExportaDespCentro.Image = ((System.Drawing.Image)(resources.GetObject("tbrExportaDespCentro.Image")));
            this.tbrExportaDespCentro.Name = "tbrExportaDespCentro";
            this.tbrExportaDespCentro.Size = new System.Drawing.Size(315, 22);
            this.tbrExportaDespCentro.Text = "Para exportação com Despesas e Centros";
            this.tbrExportaDespCentro.Visible = false;
            this.tbrExportaDespCentro.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fi_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 494);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.pic_info);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.cb_titulares);
            this.Controls.Add(this.cb_tipo_titulo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btn_relatorio);
            this.Controls.Add(this.rb_vencimento);
            this.Controls.Add(this.rb_emissao);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.btn_pesquisar);
            this.Controls.Add(this.panel_final);
            this.Controls.Add(this.panelInicial);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.ck_titular);
            this.Controls.Add(this.panel_clientes);
            this.Controls.Add(this.panel_obs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fi_01_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Shown += new System.EventHandler(this.Fi_01_00_Shown);
            this.Controls.SetChildIndex(this.panel_obs, 0);
            this.Controls.SetChildIndex(this.panel_clientes, 0);
            this.Controls.SetChildIndex(this.ck_titular, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.panelInicial, 0);
            this.Controls.SetChildIndex(this.panel_final, 0);
            this.Controls.SetChildIndex(this.btn_pesquisar, 0);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.rb_emissao, 0);
            this.Controls.SetChildIndex(this.rb_vencimento, 0);
            this.Controls.SetChildIndex(this.btn_relatorio, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.cb_tipo_titulo, 0);
            this.Controls.SetChildIndex(this.cb_titulares, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel_clientes.ResumeLayout(false);
            this.panel_clientes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).EndInit();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_final.ResumeLayout(false);
            this.panel_final.PerformLayout();
            this.panelInicial.ResumeLayout(false);
            this.panelInicial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_obs.ResumeLayout(false);
            this.panel_obs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
