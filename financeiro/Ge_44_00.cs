/*
 * Lets the user build a list of double-entry postings and then save them in one batch. Each
 * posting has a debit account, a credit account, an optional sub-account (client) on either side,
 * a date, an amount and a complement. Postings come from the entry panel, which a standard
 * template can prefill, or from an Excel worksheet. They go as rows into the in-memory
 * dt_lancamentos, which grid31 displays. Ge_44_00_Shown loads the lookups and binds everything,
 * and the combo handlers use the shared dtContas table to decide whether a sub-account is needed.
 * btn_finalizar_Click turns each error-free row into two corrente rows, two contrapartida rows and
 * any cost-centre rows, sends them together, then clears the form and calls Ge_44_00_Shown again
 * to reload.
 */
using Mestre;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;


namespace financeiro
{
    public partial class Ge_44_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to the current instance in Ge_44_00_Shown, so it stays null until the form has been
        /// shown once.
        /// </summary>
        public static Ge_44_00 ge_44_00;
        /// <summary>
        /// Read once at construction. It is concatenated into every company-scoped query and into
        /// every row written at finalise.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// The template number the text box held when it gained focus. Validating skips reloading
        /// the template when the text still equals it.
        /// </summary>
        int idAnterior = 0;
        /// <summary>
        /// Source of dt_lancamentos "id". It is not reset when finalise clears the table and
        /// reloads, so ids keep rising for the whole life of the form.
        /// </summary>
        int ultimo_id = 0;
        
        /// <summary>
        /// Set once by WndProc. While true, the filter, account and template handlers do nothing,
        /// so events raised as the window closes don't run queries or show message boxes.
        /// </summary>
        Boolean Fechar = false;
        /// <summary>
        /// Read from sql_padrao_ on each Shown. When true, finalise writes the built tables to the
        /// company log.
        /// </summary>
        bool gera_log = false;

        //tabela de possíveis contas contábeis para escolher como debitar ou creditar
        DataTable TodasContas = new DataTable();
        //tabela para receber os dados do layout de debito e credito do historico padrão
        DataTable dt_lanc_padrao = new DataTable();
        /// <summary>
        /// All accounts of the company, ordered by descricao. Ge_44_00_Shown appends "  (auxiliar)"
        /// to each description. The combo handlers, the import, contas_validas and finalise all
        /// look accounts up here by auxiliar, so saved account names carry that suffix.
        /// </summary>
        DataTable dtContas = new DataTable();
        /// <summary>
        /// Separate copies of dsGrupos, one for the debit filter and one for the credit filter, so
        /// each group combo is bound to its own table.
        /// </summary>
        DataTable dt_grupos_d = new DataTable();
        DataTable dt_grupos_c = new DataTable();
        /// <summary>
        /// The postings waiting to be saved. Its columns are added once in Ge_44_00_Shown, and
        /// grid31 shows it through lancamentosBindingSource.
        /// </summary>
        DataTable dt_lancamentos = new DataTable();
        /// <summary>
        /// Guards the column creation in Ge_44_00_Shown. That handler runs again after every
        /// successful finalise, and adding a column name twice would throw DuplicateNameException.
        /// </summary>
        bool primeira_entrada = true;
        Mestre.classes.log_empresa log_ = new Mestre.classes.log_empresa();
        /// <summary>
        /// Builds the insert commands for contrapartida, corrente and centro_custo_m at finalise,
        /// reports errors, and tells whether logging is on.
        /// </summary>
        Mestre.classes.sql_padrao1 sql_padrao_ = new sql_padrao1();

        //para ler planilhas
        Microsoft.Office.Interop.Excel.Application excelapp = null;
        /// <summary>
        /// These COM references live across two clicks: btn_importar_excel_Click opens the workbook
        /// and btn_importar_Click reads a sheet from it. They are released on the next file pick or
        /// when the form closes. worksheet stays null until a sheet is imported.
        /// </summary>
        Microsoft.Office.Interop.Excel._Workbook workbook = null;
        Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

        public Ge_44_00()
        {
            
            InitializeComponent();
            // panel_lanc_padrao starts hidden but is docked at the top, so the form is shortened
            // by its height here. btnPesquisaPadrao_Click adds the height back when it shows the
            // panel.
            this.Size = new Size(this.Size.Width, this.Size.Height -this.panel_lanc_padrao.Height);
            
        }

        /// <summary>
        /// Loads the standard templates. These are mensagens rows of tipo '16' joined twice with
        /// contas: sequencia gives the debit account (exposed as debitar) and numero gives the
        /// credit account (exposed as creditar). A template whose accounts aren't both found for
        /// the company drops out of the inner join.
        /// </summary>
        private void Carrega_lanc_padrao()
        {
            comandos_sql sql1 = new comandos_sql();
            dt_lanc_padrao = sql1.RetornaDataSet(" SELECT m.*,co.descricao AS debitar,co2.descricao AS creditar FROM mensagens m, contas co,contas co2 WHERE m.tipo = '16' AND m.empresa_id =" +Empresa_id.ToString() + " AND m.empresa_id =co.empresa_id AND m.sequencia = co.auxiliar AND co2.empresa_id = m.empresa_id AND co2.auxiliar = m.numero ").Tables[0];
        }
        /// <summary>
        /// Refills dsGrupos from tabelasitens. Clear followed by Merge keeps the designer table and
        /// its bindings, and adds any extra columns the query returns.
        /// </summary>
        private void carrega_grupos()
        {
            comandos_sql sql1 = new comandos_sql();
            DataTable tempo = sql1.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 35").Tables[0];
            dsGrupos.Clear();
            dsGrupos.Merge(tempo);
        }
        /// <summary>
        /// Replaces dtContas with a fresh table each call. The description suffix added in Shown is
        /// therefore never applied twice.
        /// </summary>
        private void carrega_contas()
        {
            comandos_sql sql1 = new comandos_sql();
            dtContas = sql1.RetornaDataSet("SELECT * FROM contas WHERE empresa_id ="+Empresa_id.ToString()+" Order BY descricao").Tables[0];
        }
        /// <summary>
        /// Loads the item 22 parameter row into dts3. Ge_44_00_Shown closes the form when this
        /// finds no row.
        /// </summary>
        private void carrega_parametros()
        {
            comandos_sql sql1 = new comandos_sql();
            dts3.empresa_parametro.Clear();
            dts3.empresa_parametro.Merge(sql1.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" +Empresa_id.ToString()+ "  AND  item=22").Tables[0]);
        }
        /// <summary>
        /// Paints every row whose erro flag is true in IndianRed. The Boolean cast needs a non-null
        /// erro, which the column's default of false provides for every row created with NewRow.
        /// </summary>
        private void verifica_erro_grid()
        {
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                if((Boolean)grid31.Rows[i].Cells["erro"].Value == true)
                {
                    grid31.Rows[i].DefaultCellStyle.BackColor = Color.IndianRed;
                }
            }
        }
        /// <summary>
        /// When message 0x10 reaches the window, Fechar is raised before the base handling runs, so
        /// the guarded handlers already see it while the form tears down.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x10) Fechar = true;
            base.WndProc(ref m);
        }
        private void Ge_44_00_Shown(object sender, EventArgs e)
        {
            ge_44_00 = this;
            // Read on every Shown, including the reload after finalise.
            gera_log =  sql_padrao_.gera_log();

            ParallelOptions optionsall = new ParallelOptions();
            optionsall.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // The four lookups run on the UI thread's scheduler, as dsGrupos is bound to the group combos.
            // Parallel.Invoke returns only after all of them finish, so the bindings below see
            // complete tables.
            Parallel.Invoke(optionsall, () => Carrega_lanc_padrao(), () => carrega_grupos(), () => carrega_contas(), () => carrega_parametros());
            // The templates grid gets a fresh binding because Carrega_lanc_padrao replaces
            // dt_lanc_padrao with a new table on every call.
            lanc_padraoBindingSource.DataSource = dt_lanc_padrao;
            grid_lanc_padrao.DataSource = lanc_padraoBindingSource;

            comandos_sql busca = new comandos_sql();

            if (dsGrupos.Rows.Count > 0)
            {
                DataRow dr = dsGrupos.NewRow();
                dr["item"] = 10;
                dr["descricao"] = "TODOS";
                dsGrupos.Rows.Add(dr);
            }    
            
            // On a reload these two tables were cleared by finalise, and dsGrupos was cleared by
            // carrega_grupos, so the group rows appear once.
            dt_grupos_c.Merge(dsGrupos);
            dt_grupos_d.Merge(dsGrupos);
           
            grupos1bindingSource.DataSource = dt_grupos_d;
            grupos2BindingSource.DataSource = dt_grupos_c;

            //formatandoi o dtcontas para gerar ContaDebito e ContaCredito
            for (int i = 0; i < dtContas.Rows.Count; i++)
            {
                // For example, an account "CAIXA" with auxiliar 1101 is shown as "CAIXA  (1101)".
                dtContas.Rows[i]["descricao"] = dtContas.Rows[i]["descricao"].ToString() + "  (" + dtContas.Rows[i]["auxiliar"].ToString() +")";
            }
            // ContaDebito and ContaCredito feed the account combos and the grid's account columns.
            // Finalise clears their rows before this runs again, so a reload doesn't duplicate
            // accounts.
            ContaDebito.Merge(dtContas, true);
            ContaCredito.Merge(dtContas, true);
            TodasContas.Merge(dtContas, true);

            // Close doesn't end this method: the rest of the setup below still runs on a form that
            // is closing.
            if (dts3.empresa_parametro.Rows.Count == 0)
            {
                MessageBox.Show("Falta parâmetro controla contabilidade - 22", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else date_inicio.Focus();
            // The credit combo starts on its second account so it differs from the debit combo,
            // which starts on its first.
            // The debit combo starts on its first account (selected explicitly: Mono does not move a bound
            // combo to the first row when its table is filled after binding, as .NET does).
            // (after the group filters: resetting a filter leaves a Mono combo without selection)
            cbFiltraCred.SelectedValue = 10;
            cbFiltraDeb.SelectedValue = 10;
            if (combo_debitar.Items.Count > 0 && combo_debitar.SelectedIndex < 0) combo_debitar.SelectedIndex = 0;
            if (combo_creditar.Items.Count > 1) combo_creditar.SelectedIndex = 1;
            // The handlers are called directly so the sub-account combos match the initial
            // selections even if no change event fired. The debit handler runs last, so its focus
            // choice is the one that stays.
            combo_creditar_SelectedIndexChanged(sender,e);
            combo_debitar_SelectedIndexChanged(sender,e); 
            if (primeira_entrada)
            {

                // The defaults matter. Finalise casts sub_conta_* to int and erro to Boolean
                // without null checks, and imported rows never set the sub-account columns, so
                // those columns stay 0.
                this.dt_lancamentos.Columns.Add("id", typeof(int));
                this.dt_lancamentos.Columns.Add("conta_debito", typeof(int));
                this.dt_lancamentos.Columns.Add("conta_credito", typeof(int));
                this.dt_lancamentos.Columns.Add("sub_conta_debito", typeof(int)).DefaultValue = 0;
                this.dt_lancamentos.Columns.Add("sub_conta_credito", typeof(int)).DefaultValue = 0;
                this.dt_lancamentos.Columns.Add("nome_sub_conta_debito", typeof(string)).DefaultValue ="";
                this.dt_lancamentos.Columns.Add("nome_sub_conta_credito", typeof(string)).DefaultValue ="";
                this.dt_lancamentos.Columns.Add("valor", typeof(decimal));
                this.dt_lancamentos.Columns.Add("lancamento", typeof(DateTime));
                this.dt_lancamentos.Columns.Add("centro_custo", typeof(string));
                this.dt_lancamentos.Columns.Add("complemento", typeof(string));
                this.dt_lancamentos.Columns.Add("mensagem_erro", typeof(string)).DefaultValue="";
                this.dt_lancamentos.Columns.Add("erro", typeof(Boolean)).DefaultValue = false;
            }
            primeira_entrada = false;
            // The binding is redone on every Shown. dt_lancamentos is the same table, but after a
            // save it is empty.
            lancamentosBindingSource.DataSource = dt_lancamentos;
            grid31.DataSource = lancamentosBindingSource;
        }

        private void btnPesquisaPadrao_Click(object sender, EventArgs e)
        {
            // Toggles the template list. The form grows or shrinks by the panel's height, then is
            // re-centred vertically in the main window's client area.
            panel_lanc_padrao.Visible = !panel_lanc_padrao.Visible;
            if (panel_lanc_padrao.Visible!= true)
            {
                this.Size = new Size(this.Size.Width, this.Size.Height - this.panel_lanc_padrao.Height);
                int altura_tela = Mestre.Ge_00_00.mestre.ClientSize.Height;
                // With a client height of 700 and a form height of 400, y = 350 − 200 = 150.
                // Integer division drops any half pixel.
                int posicao_y = System.Convert.ToInt32(altura_tela / 2 - this.Height / 2);
                this.Location = new Point(this.Location.X, posicao_y);
            }
            else
            {
                this.Size = new Size(this.Size.Width, this.Size.Height + this.panel_lanc_padrao.Height);
                int altura_tela = Mestre.Ge_00_00.mestre.ClientSize.Height;
                int posicao_y = System.Convert.ToInt32(altura_tela / 2 - this.Height / 2);
                this.Location = new Point(this.Location.X, posicao_y);
            }
        }

        private void lbl_fecha_panel_padrao_Click(object sender, EventArgs e)
        {
            // The label sits inside the panel, so it can only be clicked while the panel shows.
            // That keeps the height change in step with btnPesquisaPadrao_Click, although the form
            // is not re-centred here.
            this.Size = new Size(this.Size.Width, this.Size.Height - this.panel_lanc_padrao.Height);
            panel_lanc_padrao.Visible = false;
        }

        private void cbFiltraDeb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filters the debit accounts by group. Item 10 removes the filter; any other group N
            // sets "grupo = N", for example "grupo = 3". The item column is int, which the cast
            // relies on.
            if (Fechar == false)
            {
                this.ContaDebitoBindingSource.EndEdit();
                if (cbFiltraDeb.SelectedIndex > -1)
                {
                    if ((int)cbFiltraDeb.SelectedValue == 10)
                        this.ContaDebitoBindingSource.RemoveFilter();
                    else
                        ContaDebitoBindingSource.Filter = "grupo = " + cbFiltraDeb.SelectedValue?.ToString();
                    ContaDebitoBindingSource.EndEdit();

                }
                // If the filter leaves no debit account, both debit combos are disabled. A later
                // non-empty filter re-enables only combo_debitar; the sub-account combo waits for
                // combo_debitar_SelectedIndexChanged.
                if (combo_debitar.Items.Count == 0)
                {
                    combo_aux_debitar.Enabled = false;
                    combo_debitar.Enabled = false;
                }
                else { combo_debitar.Enabled = true; }
            }
            
        }

        /// <summary>
        /// Decides whether the chosen debit account needs a sub-account. combo_aux_debitar.Enabled
        /// is the flag for that: btn_salvar_Click requires a selection only when it is enabled, and
        /// stores a sub-account only then.
        /// </summary>
        public void combo_debitar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Fechar == false)
            {

                // With no accounts or no selection, the sub-account list is emptied and focus
                // moves on to the credit side.
                if (ContaDebito.Rows.Count > 0 && combo_debitar.SelectedValue != null)
                {
                    this.ContaDebitoBindingSource.EndEdit();
                    DataRow[] rows;
                    // SelectedValue is the account's auxiliar, so the filter reads, for example,
                    // "auxiliar = 1101".
                    rows = dtContas.Select("auxiliar = " + combo_debitar.SelectedValue?.ToString());

                    if (rows.Length > 0 && (Boolean)rows[0]["sub_conta"] == true)
                    {

                        comandos_sql sql1 = new comandos_sql();
                        SubContaDebito.Rows.Clear();
                        // The same company client list (empresa_clientes joined with diversos) is
                        // loaded for every account flagged sub_conta. The combo shows nome and
                        // returns cliente_id.
                        SubContaDebito.Merge(sql1.RetornaDataSet("SELECT     c.*, d.record_id , d.nome, d.cgc_cic, d.razao, d.data AS Expr2, d.status AS Expr3, d.atividade_id, d.tipo_cliente, d.matriz, d.classificacao   FROM     empresa_clientes c, diversos d WHERE c.cliente_id = d.record_id  AND  c.empresa_id = " + Empresa_id.ToString() + " ORDER BY d.nome ").Tables[0]);

                        if (ds.Tables["SubContaDebito"].Rows.Count == 0)
                        {
                            combo_aux_debitar.Enabled = false;
                            MessageBox.Show("Sem registros na conta auxiliar debito !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            combo_debitar.Focus();
                        }
                        else
                        {
                            this.combo_aux_debitar.Enabled = true;
                            // Clearing the selection forces the user to pick a client explicitly;
                            // otherwise btn_salvar_Click refuses the posting.
                            this.combo_aux_debitar.SelectedIndex = -1;
                            combo_aux_debitar.Focus();
                        }
                    }
                    else
                    {
                        // An account without sub_conta empties the list and disables the combo, so
                        // the posting is stored with sub-account 0.
                        this.ds.Tables["SubContaDebito"].Rows.Clear();
                        combo_aux_debitar.Enabled = false;
                    }
                }
                else
                {
                    this.ds.Tables["SubContaDebito"].Rows.Clear();
                    combo_aux_debitar.Enabled = false;
                    combo_creditar.Focus();
                }
            }
        }
        /// <summary>
        /// Mirrors cbFiltraDeb_SelectedIndexChanged for the credit accounts: item 10 removes the
        /// filter, and any other value filters by grupo.
        /// </summary>
        private void cbFiltraCred_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Fechar == false)
            {
                this.ContaCreditoBindingSource.EndEdit();
                if (cbFiltraCred.SelectedIndex > -1)
                {
                    if ((int)cbFiltraCred.SelectedValue == 10)
                        this.ContaCreditoBindingSource.RemoveFilter();
                    else
                        ContaCreditoBindingSource.Filter = "grupo = " + cbFiltraCred.SelectedValue?.ToString();
                    ContaCreditoBindingSource.EndEdit();
                }

                // If no credit account is left after filtering, both credit combos are disabled.
                if (combo_creditar.Items.Count == 0)
                {
                    combo_aux_creditar.Enabled = false;
                    combo_creditar.Enabled = false;
                }
                else { combo_creditar.Enabled = true; }
            }
            
        }
        /// <summary>
        /// Mirrors combo_debitar_SelectedIndexChanged for the credit side.
        /// combo_aux_creditar.Enabled marks that the chosen credit account needs a client.
        /// </summary>
        private void combo_creditar_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (Fechar == false)
            {

                // With no accounts or no selection, the credit sub-account list is emptied and
                // disabled.
                if (ContaCredito.Rows.Count > 0 && combo_creditar.SelectedValue != null)
                {
                    this.ContaCreditoBindingSource.EndEdit();
                    DataRow[] rows;
                    rows = dtContas.Select("auxiliar = " + combo_creditar.SelectedValue?.ToString());
                    if (rows.Length > 0 && (Boolean)rows[0]["sub_conta"] == true)
                    {
                        comandos_sql sql1 = new comandos_sql();
                        SubContaCredito.Rows.Clear();
                        // Same client query as on the debit side, merged into SubContaCredito,
                        // which combo_aux_creditar displays.
                        SubContaCredito.Merge(sql1.RetornaDataSet("SELECT     c.*, d.record_id , d.nome, d.cgc_cic, d.razao, d.data AS Expr2, d.status AS Expr3, d.atividade_id, d.tipo_cliente, d.matriz, d.classificacao   FROM     empresa_clientes c, diversos d WHERE c.cliente_id = d.record_id  AND  c.empresa_id = " + Empresa_id.ToString() + " ORDER BY d.nome ").Tables[0]);

                        if (ds.Tables["SubContaCredito"].Rows.Count == 0)
                        {
                            combo_aux_creditar.Enabled = false;
                            MessageBox.Show("Sem registros na conta auxiliar debito !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            combo_creditar.Focus();
                        }
                        else
                        {
                            this.combo_aux_creditar.Enabled = true;
                            combo_aux_creditar.Focus();
                            this.combo_aux_creditar.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // A credit account without sub_conta leaves the posting with sub-account
                        // 0.
                        this.ds.Tables["SubContaCredito"].Rows.Clear();
                        combo_aux_creditar.Enabled = false;
                    }

                }
                else
                {
                    this.ds.Tables["SubContaCredito"].Rows.Clear();
                    combo_aux_creditar.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Checks run in a fixed order: any required sub-accounts must be chosen, then the two
        /// accounts must differ, then the amount must be above zero. Only then is a row appended to
        /// dt_lancamentos. For example, debit 1101 and credit 1101 stops at the second check.
        /// </summary>
        private void btn_salvar_Click(object sender, EventArgs e)
        {
            Boolean ok = true;
            if(combo_aux_creditar.Enabled == true)
            {
                if (combo_aux_creditar.SelectedIndex < 0) ok = false;

            }
            if (combo_aux_debitar.Enabled == true)
            {
                if (combo_aux_debitar.SelectedIndex < 0) ok = false;

            }

            if (ok == true )
            {

                if (combo_debitar.SelectedValue.ToString().Trim() != combo_creditar.SelectedValue.ToString().Trim())
                {
                    // The amount is parsed with the current culture. With a comma as decimal
                    // separator, "1.234,56" reads as 1234.56, and the initial "0,00" reads as 0
                    // and is refused.
                    if (decimal.Parse(Txt_Valor.Text) > 0)
                    {

                        DataRow drow = dt_lancamentos.NewRow();
                        // The row id comes from a counter that only grows. Cost-centre rows and the
                        // finalise step find the posting by this id.
                        drow["id"] = ++ultimo_id;
                        drow["conta_debito"] = combo_debitar.SelectedValue;
                        drow["conta_credito"] = combo_creditar.SelectedValue;
                        // The sub-account value and name are written only when the matching
                        // auxiliary combo is enabled, otherwise 0 and "". Finalise uses a value
                        // above 0 to choose between the client's name and the account description.
                        drow["sub_conta_debito"] = combo_aux_debitar.Enabled == true ? combo_aux_debitar.SelectedValue : 0;
                        drow["sub_conta_credito"] = combo_aux_creditar.Enabled == true ? combo_aux_creditar.SelectedValue : 0;
                        drow["nome_sub_conta_debito"] = combo_aux_debitar.Enabled == true ? combo_aux_debitar.Text : "";
                        drow["nome_sub_conta_credito"] = combo_aux_creditar.Enabled == true ? combo_aux_creditar.Text : "";
                        drow["valor"] = decimal.Parse(Txt_Valor.Text);
                        drow["lancamento"] = date_inicio.Value;
                        drow["complemento"] = Txt_Complemento.Text;
                        // grid31_CellEnter keeps the amount editable only while this column holds
                        // exactly this text.
                        drow["centro_custo"] = "Nenhum selecionado";
                        dt_lancamentos.Rows.Add(drow);
                        btn_finalizar.Visible = true;
                        
                    }
                    else
                    {
                        MessageBox.Show("Insira um valor maior do que zero para fazer o lançamento!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Txt_Valor.Focus();
                        Txt_Valor.SelectAll();
                    }
                }
                else { MessageBox.Show("Selecione contas diferentes para Débito e Crédito!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            }
            else MessageBox.Show("Selecione as contas auxiliares!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            
        }

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Deletes the binding source's current row. AcceptChanges then removes it from the
            // table for good, so the finalise loop over dt_lancamentos.Rows never touches a
            // Deleted row, whose fields would throw when read.
            if (e.ColumnIndex == remover.Index)
            {
                ((DataRowView)this.lancamentosBindingSource.Current).Delete();
                lancamentosBindingSource.EndEdit();
                
                dt_lancamentos.AcceptChanges();

            }
            // Both account numbers must exist in dtContas before the cost-centre dialog opens. The
            // dialog gets the posting id, amount, both descriptions and both account numbers.
            // Finalise later takes cost-centre rows from dsCentroCusto by this same id.
            if (e.ColumnIndex == centro_custo.Index)
            {
                DataRow[] conta_debito = dtContas.Select("auxiliar=" + grid31.Rows[e.RowIndex].Cells["coluna_debitar"].Value?.ToString());
                DataRow[] conta_credito = dtContas.Select("auxiliar=" + grid31.Rows[e.RowIndex].Cells["coluna_creditar"].Value?.ToString());

                if (conta_debito.Count() > 0 && conta_credito.Count() > 0)
                {
                    Ge_44_10 Ge44 = new Ge_44_10(
                    (int)grid31.Rows[e.RowIndex].Cells["id_lancamento"].Value,
                    System.Convert.ToDouble(grid31.Rows[e.RowIndex].Cells["coluna_valor"].Value),
                    conta_debito[0]["descricao"].ToString(),
                    (int)grid31.Rows[e.RowIndex].Cells["coluna_debitar"].Value,
                    conta_credito[0]["descricao"].ToString(),
                    (int)grid31.Rows[e.RowIndex].Cells["coluna_creditar"].Value
                    );

                    Ge44.ShowDialog();
                    Ge44.Close();
                }
                else
                {
                    MessageBox.Show("Contas incorretas, esse lançamento é inválido, não ser´pa possível alocar centro de custo!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        //Ler excel
        private void btn_importar_excel_Click(object sender, EventArgs e)
        {
            
            try
            {

                // Releases any workbook left open by an earlier pick. On first use the fields are
                // null, so the first call throws and the empty catch skips the rest.
                workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelapp.Quit();

                System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelapp);

                worksheet = null;
                workbook = null;
                excelapp = null;

                // Collecting twice around WaitForPendingFinalizers lets the released COM wrappers
                // be finalised, so the Excel process can exit.
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
            }catch(Exception) { }
            
            
            
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // A chosen file makes the sheet picker and the Importar button visible. The sheet
                // names are listed in workbook order.
                cb_planilha.Items.Clear();
                cb_planilha.Visible = true;
                lbl_planilha.Visible = true;
                btn_importar.Visible = true;
                excelapp = new Microsoft.Office.Interop.Excel.Application();//instancia o aplicativo excel
                workbook = excelapp.Workbooks.Open(openFileDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);//abre a planilha
                for (int i = 0; i < workbook.Worksheets.Count; i++)
                {
                    // Excel's Worksheets collection is 1-based, hence i + 1.
                    Microsoft.Office.Interop.Excel.Worksheet worksheetindex = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[i + 1];
                    cb_planilha.Items.Add(worksheetindex.Name.ToString());
                }
                cb_planilha.SelectedIndex = 0;
            }
            else
            {
                // On cancel the earlier workbook is already closed above, so the import controls
                // are hidden and can't act on the nulled workbook.
                btn_importar.Visible = false;
                cb_planilha.Visible = false;
                lbl_planilha.Visible = false;
            }
        }

        private void btn_importar_Click(object sender, EventArgs e)
        {
            // Row 1 of the sheet is skipped as a header. Columns A to E hold the debit auxiliar,
            // credit auxiliar, date, amount and complement. Each read row becomes a posting,
            // flagged when something doesn't check out.
            if (!String.IsNullOrEmpty(cb_planilha.Text))
            {
                worksheet = workbook.Worksheets.get_Item(cb_planilha.Text);
                // The loop bound is the sheet's full row count. In practice the loop ends at the
                // first exception: an empty column A gives "" (Convert.ToString of null), and
                // Select("auxiliar =") then throws, which the outer catch turns into a break.
                for (int i = 2; i < worksheet.Rows.Count; i++)
                {
                    string auxiliar_debito = "";
                    string auxiliar_credito = "";
                    string valor = "";
                    string data = "";
                    string complemento = "";
                    try
                    {
                        bool erro = false;
                        string mensagem_erro = "";
                        

                        // Each cell value goes through Convert.ToString, so numbers and dates
                        // become text in the current culture. The parses below use the same
                        // culture and read them back.
                        auxiliar_debito = Convert.ToString(Convert.ToString((worksheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value));
                        auxiliar_credito = Convert.ToString(Convert.ToString((worksheet.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value));
                        data = Convert.ToString(Convert.ToString((worksheet.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value));
                        valor = Convert.ToString(Convert.ToString((worksheet.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Value));
                        complemento = Convert.ToString(Convert.ToString((worksheet.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Value));

                        DataRow[] conta_debito = dtContas.Select("auxiliar =" + auxiliar_debito);
                        DataRow[] conta_credito = dtContas.Select("auxiliar =" + auxiliar_credito);

                        // Each failed check overwrites mensagem_erro, so the last failure wins. An
                        // unknown debit account together with a bad amount ends with "Valor
                        // inválido!".
                        if (conta_credito.Count() == 0)
                        {
                            erro = true;
                            mensagem_erro = "Auxiliar não encontrado no plano de contas!";
                        }
                        else
                        {
                            // Imported rows carry no sub-account, so an account flagged sub_conta
                            // is marked as an error rather than posted without a client.
                            if ((Boolean)conta_credito[0]["sub_conta"] == true)
                            {
                                mensagem_erro = "Conta selecionada possui sub_conta!";
                                erro = true;
                            }
                        }

                        if (conta_debito.Count() == 0)
                        {
                            erro = true;
                            mensagem_erro="Auxiliar não encontrado no plano de contas!";
                        }
                        else
                        {
                            if ((Boolean)conta_debito[0]["sub_conta"] == true)
                            {
                                mensagem_erro = "Conta selecionada possui sub_conta!";
                                erro = true;
                            }
                        }
                        // A date that won't parse is replaced by now, and an amount that won't
                        // parse becomes -1. Both set the error flag, and the row is still added so
                        // the user sees it.
                        Decimal valoro = -1;
                        DateTime datao = DateTime.Now;
                        try
                        {
                            datao = DateTime.Parse(data);
                        }
                        catch
                        {
                            datao = DateTime.Now;
                            erro = true;
                            mensagem_erro = "Data inválida!";
                        }
                        try
                        {
                            valoro = Decimal.Parse(valor);
                        }
                        catch
                        {
                            valoro = -1;
                            erro = true;
                            mensagem_erro = "Valor inválido!";
                        }
                        
                        DataRow drow = dt_lancamentos.NewRow();
                        drow["id"] = ++ultimo_id;
                        // The text is converted by the int column. A number absent from the
                        // account list still lands here and shows up with erro set.
                        drow["conta_debito"] = (String.IsNullOrEmpty(auxiliar_debito.ToString()) ? "-1" : auxiliar_debito.ToString());
                        drow["conta_credito"] = (String.IsNullOrEmpty(auxiliar_credito.ToString()) ? "-1" : auxiliar_credito.ToString());
                        drow["valor"] = valoro;
                        drow["lancamento"] = Convert.ToDateTime(datao);
                        drow["complemento"] = complemento;
                        drow["centro_custo"] = "Nenhum selecionado";
                        drow["mensagem_erro"] = mensagem_erro;
                        drow["erro"] = erro;
                        
                        dt_lancamentos.Rows.Add(drow);
                    }
                    catch { break; }
                }
                // Colours the rows flagged during this import.
                verifica_erro_grid();
            }
            
        }

        /// <summary>
        /// An empty handler keeps DataGridView from showing its default error dialog, for example
        /// when an imported account number has no entry in the grid's account combo columns.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void grid31_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Once a cost centre has replaced "Nenhum selecionado", the amount cell of that row
            // becomes read-only.
            if (e.ColumnIndex == coluna_valor.Index)
            {
                if(grid31.Rows[e.RowIndex].Cells["centro_custo"].Value.ToString() != "Nenhum selecionado")
                    grid31.CurrentRow.Cells[e.ColumnIndex].ReadOnly = true;
                else
                    grid31.CurrentRow.Cells[e.ColumnIndex].ReadOnly = false;
            }
        }

        /// <summary>
        /// Saves the list. Every row's amount must be above zero, including flagged rows. Each
        /// error-free posting then becomes two corrente rows, two contrapartida rows and its
        /// cost-centre rows in dts1, and everything goes out in one batch.
        /// </summary>
        private void btn_finalizar_Click(object sender, EventArgs e)
        {
            Boolean valor_ok = true;
            if (grid31.Rows.Count > 0)
            {
                //verificando se os valores estão maiores do que 0
                for (int i = 0; i < grid31.Rows.Count; i++)
                {
                    // A row holding -1 from a bad import or edit blocks the whole save, even
                    // though flagged rows would be skipped below.
                    if (Convert.ToDecimal(grid31.Rows[i].Cells["coluna_valor"].Value) <= 0)
                    {
                        valor_ok = false;
                    }

                }
                if (valor_ok)
                {
                    comandos_sql busca = new comandos_sql();
                    // dts1 is cleared first, so the batch holds only what this click builds, even
                    // after a failed earlier attempt.
                    dts1.Clear();
                    //passando por cada linha da tabela para fazer os lançamentos na contabilidade
                    for (int i = 0; i < dt_lancamentos.Rows.Count; i++)
                    {
                        // Flagged rows are not posted. They are dropped with the rest when the
                        // list is cleared after a successful save.
                        if ((Boolean)dt_lancamentos.Rows[i]["erro"] == false)
                        {
                            int sub_credito = 0;
                            int sub_debito = 0;
                            int Nro_Lanc = 0;
                            int nrocomum = 0;
                            string nome_credito = "";
                            string nome_debito = "";

                            // With a client on the credit side, that client's stored name and id
                            // are used. Otherwise the account description from dtContas is used,
                            // with diversos_id 0.
                            if ((int)dt_lancamentos.Rows[i]["sub_conta_credito"] > 0)
                            {
                                nome_credito = dt_lancamentos.Rows[i]["nome_sub_conta_credito"].ToString();
                                sub_credito = (int)dt_lancamentos.Rows[i]["sub_conta_credito"];
                            }
                            else
                            {
                                DataRow[] conta_credito = dtContas.Select("auxiliar =" + dt_lancamentos.Rows[i]["conta_credito"]?.ToString());
                                nome_credito = conta_credito[0]["descricao"].ToString();
                                sub_credito = 0;
                            }

                            // Same choice for the debit side: the client's stored name and id when
                            // one was picked, otherwise the account description.
                            if ((int)dt_lancamentos.Rows[i]["sub_conta_debito"] > 0)
                            {
                                nome_debito = dt_lancamentos.Rows[i]["nome_sub_conta_debito"].ToString();
                                sub_debito = (int)dt_lancamentos.Rows[i]["sub_conta_debito"];
                            }
                            else
                            {
                                DataRow[] conta_debito = dtContas.Select("auxiliar =" + dt_lancamentos.Rows[i]["conta_debito"]?.ToString());
                                nome_debito = conta_debito[0]["descricao"].ToString();
                                sub_debito = 0;
                            }

                            DataTable tempo = new DataTable();
                            tempo.Clear();
                            // The counter in parameter item 19 is read, incremented and written
                            // back once per corrente row, that is twice per posting. These updates
                            // are sent at once, apart from the batch at the end.
                            tempo = busca.RetornaDataSet("SELECT campo_valor FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=19").Tables[0];

                            // Worked example: if campo_valor is 500, the debit row gets numero 501
                            // and the counter becomes 501. The credit row then gets 502, and both
                            // rows share nrocomum 501.
                            Nro_Lanc = (int)tempo.Rows[0]["campo_valor"] + 1;
                            busca.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + Nro_Lanc.ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 19");

                            int numero = Nro_Lanc;
                            nrocomum = Nro_Lanc;

                            //tira caracteres especiais
                            string complemento = (dt_lancamentos.Rows[i]["complemento"].ToString().Length <= 50 ? dt_lancamentos.Rows[i]["complemento"].ToString().Replace("'", "\"") : dt_lancamentos.Rows[i]["complemento"].ToString().Replace("'", "\"").Substring(0, 49));

                            // The complement above has apostrophes replaced by double quotes. Text
                            // longer than 50 characters is cut to its first 49; exactly 50 is
                            // kept. The debit row built here carries the positive amount and
                            // contra true.
                            dataset.dts1.correnteRow corrente_dc = dts1.corrente.NewcorrenteRow();
                            corrente_dc["empresa_id"] = Empresa_id;
                            corrente_dc["historico_id"] = 17;
                            corrente_dc["valor"] = Convert.ToDouble(dt_lancamentos.Rows[i]["valor"]);
                            corrente_dc["data"] = (DateTime)dt_lancamentos.Rows[i]["lancamento"];
                            corrente_dc["status"] = true;
                        
                            corrente_dc["complemento"] = complemento;
                            corrente_dc["caixa_id"] = 0;
                            // The column holds a boxed int. It must be unboxed as int before
                            // widening, because a direct (long) cast of that object would throw
                            // InvalidCastException.
                            corrente_dc["auxiliar_conta"] = (long)(int)dt_lancamentos.Rows[i]["conta_debito"];
                            corrente_dc["diversos_id"] = sub_debito;
                            corrente_dc["auxiliar_centrocusto"] = (short)0;
                            corrente_dc["historico"] = "LANCAMENTO PARTIDA DUPLA";
                            // Gives the same "HH:mm" text as the credit row builds with a format
                            // string.
                            corrente_dc["hora"] = (DateTime.Now.Hour).ToString("00") + ":" + (DateTime.Now.Minute).ToString("00");
                            corrente_dc["nome_conta"] = nome_debito;
                            corrente_dc["lancamento"] = DateTime.Now;
                            corrente_dc["numero"] = (long)numero;
                            corrente_dc["tipo"] = 1;
                            corrente_dc["numero_banco"] = 0L;
                            corrente_dc["cartao"] = 0f;
                            corrente_dc["operacao"] = 0L;
                            corrente_dc["convenio_id"] = 0L;
                            corrente_dc["pedido"] = 0;
                            corrente_dc["contra"] = true;
                            corrente_dc["situacao"] = true;
                            corrente_dc["titulo"] = 0L;
                            corrente_dc["baixa"] = (short)1;
                            corrente_dc["nrocomum"] = (long)nrocomum;
                            dts1.corrente.Rows.Add(corrente_dc);

                            tempo.Clear();
                            // Second read-increment-write of the counter, giving the credit row
                            // its own number.
                            tempo = busca.RetornaDataSet("SELECT campo_valor FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=19").Tables[0];
                            //controlando o numero
                            Nro_Lanc = (int)tempo.Rows[0]["campo_valor"] + 1;
                            busca.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + Nro_Lanc.ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 19");

                            numero = Nro_Lanc;

                            // The credit row has the same date and complement, the negated amount
                            // and contra false. A posting of 150,00 gives +150 and −150, which sum
                            // to zero.
                            dataset.dts1.correnteRow corrente_cc = dts1.corrente.NewcorrenteRow();
                            corrente_cc["empresa_id"] = Empresa_id;
                            corrente_cc["historico_id"] = 17;
                            corrente_cc["data"] = (DateTime)dt_lancamentos.Rows[i]["lancamento"];
                            corrente_cc["status"] = true;
                            corrente_cc["complemento"] = complemento;
                            corrente_cc["caixa_id"] = 0;
                            corrente_cc["auxiliar_conta"] = (long)(int)dt_lancamentos.Rows[i]["conta_credito"];
                            corrente_cc["diversos_id"] = sub_credito;
                            corrente_cc["auxiliar_centrocusto"] = (short)0;
                            corrente_cc["historico"] = "LANCAMENTO PARTIDA DUPLA";
                            corrente_cc["valor"] = -1 * Convert.ToDouble(dt_lancamentos.Rows[i]["valor"]);
                            corrente_cc["hora"] = DateTime.Now.ToString("HH:mm");
                            corrente_cc["nome_conta"] = nome_credito;
                            corrente_cc["lancamento"] = DateTime.Now;
                            corrente_cc["numero"] = (long)numero;
                            corrente_cc["tipo"] = 1;
                            corrente_cc["numero_banco"] = 0L;
                            corrente_cc["cartao"] = 0f;
                            corrente_cc["operacao"] = 0L;
                            corrente_cc["convenio_id"] = 0L;
                            corrente_cc["pedido"] = 0;
                            corrente_cc["contra"] = false;
                            corrente_cc["situacao"] = true;
                            corrente_cc["titulo"] = 0L;
                            corrente_cc["baixa"] = (short)1;
                            corrente_cc["nrocomum"] = (long)nrocomum;
                            dts1.corrente.Rows.Add(corrente_cc);

                     
                            // The two rows link the numbers both ways. In the example: conta 502
                            // with contra 501, and conta 501 with contra 502, both under nrocomum
                            // 501.
                            dataset.dts1.contrapartidaRow contra = dts1.contrapartida.NewcontrapartidaRow();
                            contra.empresa_id = Empresa_id;
                            contra.conta = numero;
                            contra.contra = nrocomum;
                            contra.nrocomum = nrocomum;
                            dts1.contrapartida.Rows.Add(contra);

                           
                            dataset.dts1.contrapartidaRow contra2 = dts1.contrapartida.NewcontrapartidaRow();
                            contra2.empresa_id = Empresa_id;
                            contra2.conta = nrocomum;
                            contra2.contra = numero;
                            contra2.nrocomum = nrocomum;
                            dts1.contrapartida.Rows.Add(contra2);

                            
                            // Cost-centre rows are matched by the posting's id. A row whose debito
                            // column is false gets tipo 2, otherwise tipo 3; the column defaults
                            // to true.
                            DataRow[] filtrar_cc = ds.Tables["dsCentroCusto"].Select("id=" + dt_lancamentos.Rows[i]["id"]?.ToString());
                            if (filtrar_cc.Count() > 0)
                            {
                                for (int c = 0; c < filtrar_cc.Count(); c++)
                                {
                                    if (filtrar_cc[c].RowState.ToString() != "Deleted")
                                    {
                                        dataset.dts1.centro_custo_mRow cc_m = dts1.centro_custo_m.Newcentro_custo_mRow();
                                        cc_m.empresa_id = Empresa_id;
                                        cc_m.auxiliar = Convert.ToInt64(filtrar_cc[c]["numero"]);
                                        cc_m.auxiliar_c = Convert.ToInt64(filtrar_cc[c]["NumeroDespesa"]);
                                        cc_m.valor = (double)filtrar_cc[c]["valor"];
                                        cc_m.data = (DateTime)dt_lancamentos.Rows[i]["lancamento"];
                                        cc_m.nrocomum = nrocomum;

                                        if ((Boolean)filtrar_cc[c]["debito"] == false)
                                            cc_m.tipo = 2;
                                        else cc_m.tipo = 3;
                                        dts1.centro_custo_m.Rows.Add(cc_m);
                                    }
                                }
                            }
                            // Each call receives the whole tables accumulated so far in this run,
                            // not only the rows of this posting.
                            if (gera_log)
                            {
                                //inseriu em contrapartida                       
                                log_.iserir_dados(dts1.contrapartida, true, this.Name + "-" + "0", "Lancamento partida dupla", "contrapartida");
                                //inseriu em corrente                       
                                log_.iserir_dados(dts1.corrente, true, this.Name + "-" + "0", "Lancamento partida dupla", "corrente");
                                //inseriu em centro_custo_m
                                log_.iserir_dados(dts1.centro_custo_m, true, this.Name + "-" + "0", "Lancamento partida dupla", "centro_custo_m");
                            }
                        }
                    }
                
                
                
                
                //lançamento finalizado, vai atualizar no bd
                try
                {
                    // The insert commands for all three tables are gathered and sent in one
                    // RetornaUpdate call. A returned value above 0 counts as success.
                    List<string> comandosSql = new List<string>();
                    comandosSql.AddRange(sql_padrao_.UpdateContrapartida(dts1.contrapartida));
                    comandosSql.AddRange(sql_padrao_.UpdateCorrente(dts1.corrente));
                    comandosSql.AddRange(sql_padrao_.UpdateCentroCusto_m(dts1.centro_custo_m));


                    long Identity = busca.RetornaUpdate(comandosSql);

                    // After a success everything is cleared and Ge_44_00_Shown runs again to
                    // reload the lookups. primeira_entrada keeps the grid columns from being added
                    // twice, and ultimo_id keeps counting.
                    if (Identity > 0)
                    {
                        txtLancamentoPadrao.Clear();
                        MessageBox.Show("Banco dados atualizado com sucesso !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        //limpar as informações
                        dt_grupos_c.Clear();
                        dt_grupos_d.Clear();
                        dt_lanc_padrao.Clear();
                        dt_lancamentos.Clear();
                        dtContas.Clear();
                        ContaCredito.Rows.Clear();
                        ContaDebito.Rows.Clear();

                        dsCentroCusto.Clear();
                        dts1.Clear();
                        dts3.Clear();
                        Txt_Valor.Text = "0,00";
                        this.Txt_Complemento.Clear();
                        date_inicio.Value = DateTime.Now;
                        Ge_44_00_Shown(sender,e);
                    }
                    else
                    {
                        MessageBox.Show("Ocorrou um erro ao salvar os dados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    


                }
                catch (Exception erro)
                {
                    // On failure dt_lancamentos is left as it was. A retry rebuilds dts1, but the
                    // item 19 counter has already advanced.
                    sql_padrao_.relata_erros(this.Name, erro.Message, @"btn_atualiza_Click()", erro.StackTrace);
                    MessageBox.Show(erro.Message.ToString());
                }


                //fim do salvar
                }
                else MessageBox.Show("Insira um valor maior que zero para efetuar o lançamento!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void txtLancamentoPadrao_Validating(object sender, CancelEventArgs e)
        {
            
            if (Fechar == false)
            {
                if (txtLancamentoPadrao.Text.Trim().Length > 0)
                {
                    if (txtLancamentoPadrao.Text.ToString().Trim() != idAnterior.ToString().Trim())
                    {
                        this.lanc_padraoBindingSource.EndEdit();

                        DataRow[] lancPadrao = dt_lanc_padrao.Select("modelo_nota = " + txtLancamentoPadrao.Text);
                        if (lancPadrao.Length != 0)
                        {
                            cbFiltraCred.SelectedValue = 10;
                            cbFiltraDeb.SelectedValue = 10;
                            cbFiltraCred_SelectedIndexChanged(sender,e) ;
                            cbFiltraDeb_SelectedIndexChanged(sender, e);
                            // Template numero is the credit account and sequencia is the debit
                            // account, the same pairing Carrega_lanc_padrao uses for its creditar
                            // and debitar columns.
                            combo_creditar.SelectedValue = lancPadrao[0]["numero"];

                            ContaCreditoBindingSource.EndEdit();
                            this.combo_creditar_SelectedIndexChanged(sender, e);

                            combo_debitar.SelectedValue = lancPadrao[0]["sequencia"];
                            ContaDebitoBindingSource.EndEdit();
                            this.combo_debitar_SelectedIndexChanged(sender, e);

                            Txt_Complemento.Text = lancPadrao[0]["descricao"].ToString();

                            Txt_Valor.Focus();
                        }
                        else
                        {
                            // The validation is not cancelled, so focus still leaves the box after
                            // this message.
                            MessageBox.Show("Número de identificação não encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Enter with a number typed sends Tab, which moves focus and so triggers Validating to
        /// apply the template.
        /// </summary>
        private void txtLancamentoPadrao_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(txtLancamentoPadrao.Text.Trim().Length > 0)
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) { SendKeys.Send("{TAB}"); }
            
        }

        private void txtLancamentoPadrao_Enter(object sender, EventArgs e)
        {
            if (txtLancamentoPadrao.Text.Length > 0)
            {
                // The nine-digit mask keeps the text at most 999,999,999, which fits in an int.
                idAnterior = int.Parse(txtLancamentoPadrao.Text);
            }
        }

        private void grid_lanc_padrao_Click(object sender, EventArgs e)
        {
            if (grid_lanc_padrao.Rows.Count > 0)
            {
                if (grid_lanc_padrao.CurrentRow.Cells["id"].Value != (object)txtLancamentoPadrao.Text.Trim())
                {
                    this.lanc_padraoBindingSource.EndEdit();

                    DataRow[] lancPadrao = dt_lanc_padrao.Select("modelo_nota = " + grid_lanc_padrao.CurrentRow.Cells["id"].Value?.ToString());
                    if (lancPadrao.Length != 0)
                    {
                        txtLancamentoPadrao.Text = grid_lanc_padrao.CurrentRow.Cells["id"].Value.ToString();

                        cbFiltraCred.SelectedValue = 10;
                        cbFiltraDeb.SelectedValue = 10;
                        cbFiltraCred_SelectedIndexChanged(sender, e);
                        cbFiltraDeb_SelectedIndexChanged(sender, e);
                        combo_creditar.SelectedValue = lancPadrao[0]["numero"];
                        ContaCreditoBindingSource.EndEdit();
                        this.combo_creditar_SelectedIndexChanged(sender, e);

                        combo_debitar.SelectedValue = lancPadrao[0]["sequencia"];
                        ContaDebitoBindingSource.EndEdit();
                        this.combo_debitar_SelectedIndexChanged(sender, e);

                        Txt_Complemento.Text = lancPadrao[0]["descricao"].ToString();

                        Txt_Valor.Focus();
                    }
                }
            }
        }

        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == coluna_valor.Index)
            {
                // The pending edit is committed to the cell and the bound row before
                // CurrentCell.Value is read. Typing 0 flags the row and leaves -1 in the cell,
                // which then blocks finalise until corrected.
                grid31.EndEdit();
                lancamentosBindingSource.EndEdit();
                Decimal valor;
                valor = 0;
                try
                {
                    // A positive amount clears any earlier error on the row when its accounts are
                    // valid. Zero, negative or unparseable input sets the error and writes -1 back
                    // into the cell.
                    if (Convert.ToDecimal(grid31.CurrentCell.Value) > 0)
                    {
                        valor = Convert.ToDecimal(grid31.CurrentCell.Value);
                         
                        if (contas_validas(grid31.CurrentRow))
                        {
                            grid31.CurrentRow.Cells["erro"].Value = false;
                            grid31.CurrentRow.Cells["mensagem_erro"].Value = "";
                        }
                    }
                    else
                    {
                        grid31.CurrentRow.Cells["erro"].Value = true;
                        grid31.CurrentRow.Cells["mensagem_erro"].Value = "Valor inválido";
                        valor = -1;
                        grid31.CurrentCell.Value = valor;
                    }
                }
                catch
                {
                    grid31.CurrentRow.Cells["erro"].Value = true;
                    grid31.CurrentRow.Cells["mensagem_erro"].Value = "Valor inválido";
                    valor = -1;
                    grid31.CurrentCell.Value = valor;
                }
            }
            else if (e.ColumnIndex == data_lancamento.Index)
            {
                grid31.EndEdit();
                lancamentosBindingSource.EndEdit();
                // An unparseable date is replaced by now and the row is flagged; a parseable one
                // clears the row's error flag when its accounts are valid.
                DateTime data = DateTime.Now;
                try
                {
                    data = Convert.ToDateTime(grid31.CurrentCell.Value);
                    // A valid date alone doesn't clear the flag: contas_validas must also pass.
                    if (contas_validas(grid31.CurrentRow))
                    {
                        grid31.CurrentRow.Cells["erro"].Value = false;
                        grid31.CurrentRow.Cells["mensagem_erro"].Value = "";
                    }
                }
                catch
                {
                    grid31.CurrentRow.Cells["erro"].Value = true;
                    grid31.CurrentRow.Cells["mensagem_erro"].Value = "Valor inválido";
                    data = DateTime.Now;
                    grid31.CurrentCell.Value = data;
                }
                
                // Repaints the error rows after the date edit.
                verifica_erro_grid();
            }
        }

        /// <summary>
        /// A row's accounts are valid when both numbers exist in dtContas and each account flagged
        /// sub_conta has a sub-account above 0. For an imported row with debit 1101 flagged
        /// sub_conta and sub_conta_debito 0, this returns false, so amount or date edits never
        /// clear its error. Rows not bound to a DataRowView count as valid.
        /// </summary>
        private bool contas_validas(DataGridViewRow linha)
        {
            DataRowView item = linha.DataBoundItem as DataRowView;
            if (item == null) return true;
            foreach (string lado in new[] { "debito", "credito" })
            {
                DataRow[] conta = dtContas.Select("auxiliar =" + item.Row["conta_" + lado].ToString());
                if (conta.Length == 0) return false;
                if ((Boolean)conta[0]["sub_conta"] == true && Convert.ToInt32(item.Row["sub_conta_" + lado]) <= 0) return false;
            }
            return true;
        }

        private void Ge_44_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Same release as in btn_importar_excel_Click. If no workbook was ever opened, the
                // first call throws on null and the empty catch ends it.
                workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelapp.Quit();

                System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelapp);

                worksheet = null;
                workbook = null;
                excelapp = null;

                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
            }
            catch(Exception) { }
        }
    }
}
