/*
 * Splits the invoice's final amount across the enabled payment methods and holds the resulting
 * instalments until they go back to the invoice form. The constructor reads totals and item lines
 * from Nt_08_00.nt_08_00 and sets ValorTotal. Load then copies that form's instalments into
 * dtFinanceiro, loads the methods and accounts, builds one dsPagamentos row per method and fills
 * each row's value from the instalments of its tipo. Clicking a method's value button opens a
 * dialog that edits the instalments, and Soma then recomputes the launched amount and the
 * difference from ValorTotal and dsPagamentos. RetornaPreParcelas, RetornaValoresPlano and
 * CriarParcela build a separate proposed instalment table from the caller's configuration, and a
 * side panel updates the client's credit limit and block after a password dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Linq;
using Mestre;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Screen for the financial step of an invoice. It splits the total final value, which leaves
    /// out items whose operation code appears in dtCFOs, across the enabled payment methods. The
    /// instalments go back to Nt_08_00.nt_08_00.dtFinanceiro only when the shown difference is
    /// zero.
    /// </summary>
    public class Nt_08_20 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Read once when the form is built. Every SQL statement here adds it to the text to limit
        /// rows to this company.
        /// </summary>
        int Empresa = global::Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Set from the hidden colTipo cell each time a value button is clicked. It decides whether
        /// a cash register is needed and which dialog opens.
        /// </summary>
        int TipoPagto = 0;
        /// <summary>
        /// Handed to Nt_08_00.nt_08_00.id_caixa and to Fi_26_00 once a value button click gets past
        /// the register check.
        /// </summary>
        int idCaixa = 0;

        /// <summary>
        /// Holds the most recently constructed instance so other screens can reach this form's
        /// public grids and labels. It is overwritten each time the constructor runs.
        /// </summary>
        public static Nt_08_20 nt_08_20;

        /// <summary>
        /// Used by RetornaParcelasPlano and btnSalvar_Click. CarregaContas and CarregaPagamento
        /// each create their own comandos_sql instead.
        /// </summary>
        private comandos_sql ConsultaSQL = new comandos_sql();

        private DataTable dtPlanosCondicoes = new DataTable();
        /// <summary>
        /// Sum of the item totals whose "cfo" matches a row in dtCFOs. It is subtracted from the
        /// invoice total. The constructor adds to it and never resets it.
        /// </summary>
        private decimal total_cfop_sem_fin = 0;
        /// <summary>
        /// Amount still to be split, parsed back from lblTotalFinal.Text after that label is
        /// formatted with "n2". Soma starts its running balance from this value.
        /// </summary>
        private double ValorTotal = 0;
        private double Desconto = 0;
        /// <summary>
        /// Diferenca, Lancado and Saldo hold the results of the last Soma call. Diferenca is shown
        /// in lblValorDiferenca, and the save button parses that text back.
        /// </summary>
        private double Diferenca = 0;
        private double Lancado = 0;
        private double Saldo = 0;

        private System.ComponentModel.IContainer components = null;

        private PictureBox btnDadosCliente;
        /// <summary>
        /// Holds the designer tables dsPlanos, dtFinanceiro, dtCFOs, dsPagamentos and dtSenhas.
        /// Soma reads "dspagamentos" by name. The DataTableCollection indexer ignores case when
        /// only one table matches, so that lowercase name finds dsPagamentos.
        /// </summary>
        private DataSet ds;
        public DataTable dsPlanos;
        /// <summary>
        /// Filled by CarregaContas with the auxiliar and descricao of the company's accounts that
        /// have situacao 2.
        /// </summary>
        private DataTable dtContas = new DataTable();
        /// <summary>
        /// Holds item and descricao for each enabled payment method. PreparaGrid builds the grid
        /// rows from it, and the value button handler looks up descricao by item.
        /// </summary>
        private DataTable dtTipoPagamento = new DataTable();
        /// <summary>
        /// RetornaPreParcelas replaces this table on each call, and CriarParcela gives it
        /// dtFinanceiro's columns on the first row. The card dialog also receives this table.
        /// </summary>
        private DataTable dtCaixaMovimento = new DataTable();
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn record_id;
        /// <summary>
        /// Instalment table with parcela (short), vencimento (DateTime), valor (double), tipo
        /// (int), tipo_string, auxiliar (long) and nome_conta. It is bound to gridFinanceiro, and
        /// Fi_26_00 receives it directly, so that dialog's edits land here.
        /// </summary>
        public DataTable dtFinanceiro;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        /// <summary>
        /// Single text column cfop, filled from the caller's configuration in the constructor.
        /// gridCFOPFinanceiro on the options tab shows it.
        /// </summary>
        public DataTable dtCFOs;
        private DataColumn dataColumn6;
        /// <summary>
        /// One row per payment method, bound to gridFormas. The designer order of its columns
        /// matches the grid cells that btnLimpaFormas_Click resets by index.
        /// </summary>
        public DataTable dsPagamentos;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataTable dtSenhas;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private ImageList imageList1;
        private Meus_Controles.PainelGradiente painelDadosCliente;
        private TextBox txtMotivoBloqueio;
        private Meus_Controles.TextBox_Monetario txtLimite_credito;
        private Label label20;
        private Label label18;
        private CheckBox ckBloqueio;
        private Panel panel7;
        private PictureBox btnFechar;
        private Label label17;
        private Meus_Controles.Button_2 btnSalvar;

        /// <summary>
        /// The constructor, RetornaPreParcelas and CriarParcela branch on this text. Only
        /// "Nt_02_00" and "Nt_08_00" pick account data in CriarParcela. Any other value leaves
        /// auxiliar at 0 and nome_conta empty.
        /// </summary>
        private string Chamado = "";
        private TabControl tabGeral;
        private TabPage tabPrincipal;
        private Meus_Controles.PainelGradiente painelGradiente1;
        public Meus_Controles.Grid3 gridFormas;
        public Label lblValorLancado;
        private Panel panel3;
        private Label label3;
        private Label label26;
        public Label lblValorDiferenca;
        private Label label23;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.Grid3 gridFinanceiro;
        private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipo_string;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        public Meus_Controles.Button_2 btnSalvaFinanceiro;
        public Meus_Controles.Button_2 btnLimpaFormas;
        private Panel panel2;
        private Label label7;
        public Label lblOutrosCustos;
        private Label label22;
        public Label lblTotalCFOPs;
        private PictureBox pictureBox1;
        private Label label4;
        private Label label2;
        private Label label1;
        public Label lblTotalProdutos;
        public Label lblDesconto;
        public Label lblTotalFinal;
        private Label lblTotalParcelas;
        private Label label10;
        private TabPage tabOpcoes;
        private Meus_Controles.Grid3 gridCFOPFinanceiro;
        private DataGridViewTextBoxColumn cfopDataGridViewTextBoxColumn;
        private Label label6;
        private DataGridViewTextBoxColumn tipo;
        private DataGridViewButtonColumn valor;
        private DataGridViewTextBoxColumn saldo_;
        private DataGridViewTextBoxColumn auxiliar;
        private DataGridViewCheckBoxColumn lanca;
        private DataGridViewTextBoxColumn nome_conta;
       /// <summary>
       /// Hidden column bound to dsPagamentos.tipo. The value button handler reads it by the name
       /// "colTipo", so a rename must also change that lookup.
       /// </summary>
       private DataGridViewTextBoxColumn colTipo;

        /// <summary>
        /// The form argument picks the branch that pulls totals from Nt_08_00.nt_08_00. Both
        /// branches read the same source. For any other value the labels keep their designer text
        /// and ValorTotal stays 0.
        /// </summary>
        public Nt_08_20(string form)
        {
            // Must run before anything else, because the labels, grids and DataTables used below
            // are created here.
            InitializeComponent();
            Chamado = form;

            valorDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valor.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
           
            // Set before the totals are worked out, so another screen that reads nt_08_20 during
            // this constructor already gets this instance.
            nt_08_20 = this;
            


            if (Chamado == "Nt_02_00")
            {
                // The totals are copied as text and not parsed, so these labels show whatever
                // format the caller's controls use.
                lblTotalProdutos.Text = Nt_08_00.nt_08_00.lblTotalProdutos.Text;
                lblDesconto.Text = Nt_08_00.nt_08_00.txtDesconto.Text;
                // Other costs are freight, insurance and other expenses. All three text boxes must
                // parse as decimals, because an empty box makes Convert.ToDecimal throw here.
                lblOutrosCustos.Text = (Convert.ToDecimal(Nt_08_00.nt_08_00.txtFrete.Text) + Convert.ToDecimal(Nt_08_00.nt_08_00.txtSeguro.Text) + Convert.ToDecimal(Nt_08_00.nt_08_00.txtOutrasDespesas.Text)).ToString("n2");

                // The configured operation codes are merged in first, so the loop below can match
                // each item against them.
                dtCFOs.Merge(Nt_08_00.nt_08_00.Configuracoes.DsConfig.dtCFOPFinanceiro, true, MissingSchemaAction.Add);

                
                // Each item row of the caller's dsNotas is checked once against the merged codes.
                for (int i = 0; i < Nt_08_00.nt_08_00.dsNotas.Rows.Count; i++)
                {
                    // The code is put inside quotes in a DataTable filter. A null "cfo" becomes ''
                    // and matches only a row with an empty cfop.
                    DataRow[] dr1 = dtCFOs.Select("cfop = '" + Nt_08_00.nt_08_00.dsNotas.Rows[i]["cfo"]?.ToString() + "'");
                    // Only the number of matches is tested, so a code listed twice in dtCFOs still
                    // adds the item total once.
                    if (dr1.Length > 0)
                        total_cfop_sem_fin += Convert.ToDecimal(Nt_08_00.nt_08_00.dsNotas.Rows[i]["total"]);
                }
                         
                // The designer hides this label and its caption, so the sum is kept on the form
                // but not shown.
                lblTotalCFOPs.Text = total_cfop_sem_fin.ToString("n2");

                // Example: an invoice total of 1.000,00 with 200,00 of matching items gives a
                // total final of 800,00, and ValorTotal becomes 800.
                lblTotalFinal.Text = (Convert.ToDecimal(Nt_08_00.nt_08_00.txtTotalNota.Text) - total_cfop_sem_fin).ToString("n2");
                ValorTotal = Convert.ToDouble(lblTotalFinal.Text);
            }
            else if (Chamado == "Nt_08_00")
            {
                // Same steps as the branch above, in the same order. The merge must come before
                // the matching loop.
                lblTotalProdutos.Text = Nt_08_00.nt_08_00.lblTotalProdutos.Text;
                lblDesconto.Text = Nt_08_00.nt_08_00.txtDesconto.Text;
                lblOutrosCustos.Text = (Convert.ToDecimal(Nt_08_00.nt_08_00.txtFrete.Text) + Convert.ToDecimal(Nt_08_00.nt_08_00.txtSeguro.Text) + Convert.ToDecimal(Nt_08_00.nt_08_00.txtOutrasDespesas.Text)).ToString("n2");

                dtCFOs.Merge(Nt_08_00.nt_08_00.Configuracoes.DsConfig.dtCFOPFinanceiro, true, MissingSchemaAction.Add);

                
                for (int i = 0; i < Nt_08_00.nt_08_00.dsNotas.Rows.Count; i++)
                {
                    DataRow[] dr1 = dtCFOs.Select("cfop = '" + Nt_08_00.nt_08_00.dsNotas.Rows[i]["cfo"]?.ToString() + "'");
                    if (dr1.Length > 0)
                        total_cfop_sem_fin += Convert.ToDecimal(Nt_08_00.nt_08_00.dsNotas.Rows[i]["total"]);
                }
                          
                lblTotalCFOPs.Text = total_cfop_sem_fin.ToString("n2");

                lblTotalFinal.Text = (Convert.ToDecimal(Nt_08_00.nt_08_00.txtTotalNota.Text) - total_cfop_sem_fin).ToString("n2");
                ValorTotal = Convert.ToDouble(lblTotalFinal.Text);
            }

            
            // This overrides the designer value for gridFinanceiro, which never sets
            // Max_de_linhas.
            gridFinanceiro.Max_de_linhas = 4;
            
        }
        
        /// <summary>
        /// Order matters here. The instalments are copied from the calling form, the payment
        /// methods are loaded, and then each method's value is rebuilt from those instalments
        /// before Soma works out the difference.
        /// </summary>
        private void Nt_08_20_Load(object sender, EventArgs e)
        {
            


            // The table is cleared before the merge. Merge adds rows that have no primary key, so
            // a second Load would otherwise double every instalment.
            dtFinanceiro.Rows.Clear();
            // With MissingSchemaAction.Add, columns present only in the caller's table are added
            // to dtFinanceiro. Existing columns keep the designer types, so the caller's valor
            // values become double here.
            dtFinanceiro.Merge(Nt_08_00.nt_08_00.dtFinanceiro, true, MissingSchemaAction.Add);
            CalculaValor();
            // Runs before the methods exist, so lblTotalParcelas already shows the sum of the
            // copied instalments.
            calcula_grid();

            // Both loaders run on the UI synchronization context, so they fill DataTables on the
            // UI thread and do not run concurrently. Parallel.Invoke still waits for both to
            // finish before PreparaGrid reads dtTipoPagamento.
            TaskScheduler sched = TaskScheduler.FromCurrentSynchronizationContext();

            // The options pass the UI scheduler to Parallel.Invoke, so the loaders can touch the
            // form's DataTables.
            var po = new ParallelOptions { TaskScheduler = sched };
            Parallel.Invoke(po, () =>CarregaPagamento(), () => CarregaContas());

            // Must follow the loaders, because PreparaGrid builds the grid rows from
            // dtTipoPagamento.
            PreparaGrid();

            decimal total = 0;
            
            // The grid starts every method at zero, so each method's value is rebuilt as the sum
            // of the existing instalments of that tipo.
            for (int i = 0; i < dsPagamentos.Rows.Count; i++)
            {
                // The total is reset for each method. Without the reset, every row would carry the
                // amounts of all the rows before it.
                total = 0;
                // The tipo value is placed unquoted in the filter, so it must be a number. A null
                // tipo leaves the filter incomplete and Select throws.
                DataRow[] dr = dtFinanceiro.Select("tipo = " + dsPagamentos.Rows[i]["tipo"]?.ToString());

                foreach (DataRow row in dr)
                {
                    // valor is a double column. A DBNull value makes Convert.ToDecimal throw
                    // InvalidCastException.
                    total += Convert.ToDecimal(row["valor"]);
                }

                // The decimal sum is stored in a double column. Example: instalments of tipo 1
                // worth 300 and 200 give the tipo 1 row a value of 500. An instalment whose tipo
                // has no method row adds to no row, so Soma does not count it.
                dsPagamentos.Rows[i]["valor"] = total;
            }

            // Soma needs the rebuilt values, so it must come after the loop.
            Soma();
            gridFinanceiro.Tamanho();
        }

        /// <summary>
        /// Loads the accounts with situacao 2 for the current company. dtContas is cleared first,
        /// so reloading replaces the rows instead of adding to them.
        /// </summary>
        private void CarregaContas()
        {
            comandos_sql sql = new comandos_sql();
            dtContas.Rows.Clear();
            // Merge with MissingSchemaAction.Add gives the empty table the auxiliar and descricao
            // columns on the first load.
            dtContas.Merge(sql.RetornaDataSet("SELECT auxiliar, descricao FROM contas c WHERE (c.empresa_id = " + Empresa + ") AND (situacao =2)").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the payment methods enabled for the company from table 25. The numbers in the
        /// exclusion list are dropped by item number.
        /// </summary>
        private void CarregaPagamento()
        {
            // A separate instance for this loader. The exclusion list below decides which items of
            // table 25 the query leaves out.
            comandos_sql Sql = new comandos_sql();
            List<int> exclusao;

            // With the first model selected, items 7 to 25 are excluded. Otherwise item 6 is
            // excluded as well, and for client 233 item 5 too.
            if (Nt_08_00.nt_08_00.cbModelo.SelectedIndex == 0)
            {
                exclusao = new List<int> { 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 };
            }
            else
            {
                // The client check runs only when the first model is not selected. With the first
                // model, client 233 gets the same list as everyone else.
                if (Nt_08_00.nt_08_00.cliente_id == 233)
                {
                    exclusao = new List<int> { 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 };
                }
                else
                {
                    exclusao = new List<int> { 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 };
                }
            }

            // Cleared first, so calling the loader again does not add the methods a second time.
            dtTipoPagamento.Rows.Clear();
            // The exclusion list is joined into an IN clause, so it must never be empty, or the
            // SQL becomes "not in()".
            dtTipoPagamento.Merge(Sql.RetornaDataSet("SELECT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE  e.item = t.item AND (t.tabela_id = 25) AND (e.empresa_id = " + Empresa + ") AND (e.opcao = 'true') AND t.item not in(" + String.Join(",", exclusao) + ") ORDER BY e.item").Tables[0], true, MissingSchemaAction.Add);


        }

        /// <summary>
        /// Builds one row in dsPagamentos for each loaded method, with value and balance set to
        /// zero and lanca set to false. The Load loop then fills in the values.
        /// </summary>
        private void PreparaGrid()
        {
            // Removes every method row, so the grid is rebuilt from dtTipoPagamento alone.
            dsPagamentos.Clear();

            DataRow[] drPermissoes = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fi_05_00'");

            for (int i = 0; i < dtTipoPagamento.Rows.Count; i++)
            {
                // Rows in the Deleted state are skipped, because reading their fields would throw.
                if (dtTipoPagamento.Rows[i].RowState.ToString() != "Deleted")
                {
                    DataRow dr = dsPagamentos.NewRow();
                    // The direct cast needs item to come back as a boxed int. A long or short from
                    // the query would throw InvalidCastException.
                    dr["tipo"] = (int)dtTipoPagamento.Rows[i]["item"];
                    dr["valor"] = 0;
                    dr["saldo"] = 0;
                    dr["lanca"] = false;
                    // descricao is shown in the grid's Forma column through descricao_forma.
                    dr["descricao_forma"] = dtTipoPagamento.Rows[i]["descricao"];

                    dsPagamentos.Rows.Add(dr);
                }
            }

            for (int i = 0; i < this.gridFormas.RowCount; i++)
            {
                // Cell 4 is bound to the hidden lanca column.
                gridFormas.Rows[i].Cells[4].Value = false;
            }

            this.gridFormas.Tamanho();
        }

        /// <summary>
        /// Builds a proposed set of instalments from Config_financ and TipoMontaParcela and returns
        /// it as a new table. The shown code never writes it to the screen.
        /// </summary>
        public DataTable RetornaPreParcelas()
        {
            dtCaixaMovimento = new DataTable();

            Boolean cliente_enviado = false;
            Boolean caixa_aberto = false;

            
            int parcela = 0;
            int tipo = 0;
                                    
            int numero_parcelas = 0;
            int parcela_inicial=0;
            int parcela_contador = 1;

            Decimal resposta = Convert.ToDecimal(lblTotalFinal.Text);

            decimal total_adiantamento = 0;
            // This stays 0, so every branch that adds or creates an advance adds or creates zero.
            decimal Valor_a_adiantar_cliente = 0;
            decimal zero_menor = 0;

            DateTime dIni = System.DateTime.Now;
            DateTime dFim = System.DateTime.Now;

            // Parsed from the "n2" label text with the current culture, so resto is the rounded
            // final total. Example: a label of "800,00" gives 800.
            Decimal resto = Convert.ToDecimal(lblTotalFinal.Text);

            dtCaixaMovimento.Rows.Clear();
            
            // For any caller other than "Nt_02_00" the else branch runs, so the case table below
            // applies to both callers.
            if (Chamado == "Nt_02_00")
            {
                // Config_financ selects how the advance is handled: 0 means none, 1 means a
                // separate first instalment, and 2 means it is folded into instalment 1.
                // TipoMontaParcela selects the source: 0 means a single instalment, 1 means the
                // client's plan, and 2 means the order.
                if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 0 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 0)
                {
                    // Form 1 is labelled "DINHEIRO". Any other form is labelled "CREDIÁRIO".
                    CriarParcela(1, 1, System.DateTime.Now, resto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto == 1 ? "DINHEIRO" : "CREDIÁRIO");
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 1 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 0)
                {
                    // The advance row is numbered 1 of 1 and the remaining total is numbered 2 of
                    // 2. Both use type 5.
                    CriarParcela(1, 1, System.DateTime.Now, Convert.ToDecimal(Valor_a_adiantar_cliente), 5, "CREDIÁRIO");
                    CriarParcela(2, 2, System.DateTime.Now, resto, 5, "CREDIÁRIO");
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 2 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 0)
                {
                    // A single instalment holds the total plus the advance.
                    CriarParcela(1, 1, System.DateTime.Now, resto + Convert.ToDecimal(Valor_a_adiantar_cliente), Nt_08_00.nt_08_00.Configuracoes.FormaPagto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto == 1 ? "DINHEIRO" : "CREDIÁRIO");
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 0 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 1)
                {
                    // Plan instalments are numbered from 1, and any division remainder goes to the
                    // first row.
                    RetornaValoresPlano(1, resto);
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 1 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 1)
                {
                    CriarParcela(1, 1, System.DateTime.Now, Valor_a_adiantar_cliente, Nt_08_00.nt_08_00.Configuracoes.FormaPagto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto == 1 ? "DINHEIRO" : "CREDIÁRIO");
                    // The plan rows are numbered from 2. RetornaValoresPlano adds its remainder to
                    // Rows[0], which here is the advance row.
                    RetornaValoresPlano(2, resto);
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 2 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 1)
                {
                    RetornaValoresPlano(1, resto);
                    // This needs at least one row already created. RetornaValoresPlano always
                    // makes at least one, because an empty plan falls back to a single day 0.
                    dtCaixaMovimento.Rows[0]["valor"] = Convert.ToDecimal(dtCaixaMovimento.Rows[0]["valor"]) + Valor_a_adiantar_cliente;
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 0 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 2)
                {
                    int parc_cont = Nt_08_00.nt_08_00.dtPedido.Rows.Count;
                    // An order with no rows throws DivideByZeroException here.
                    decimal valorparcela = resto / Nt_08_00.nt_08_00.dtPedido.Rows.Count;
                    DataRow dr;

                    for (int i = 0; i < parc_cont; i++)
                    {
                        // The order must have rows numbered parcela 1 to n. If one is missing, [0]
                        // throws IndexOutOfRangeException.
                        dr = Nt_08_00.nt_08_00.dtPedido.Select("parcela = " + (i+1).ToString())[0];
                        
                        // Each instalment takes the order row's due date and type but the even
                        // share of resto, not the order's own valor.
                        CriarParcela((i + 1), parc_cont, Convert.ToDateTime(dr["vencimento"]), valorparcela, Convert.ToInt32(dr["tipo"]), dr["tipo_string"].ToString());
                    }

                    // The remainder of the decimal division is added to instalment 1. Example: 100
                    // split into 3 gives 33.333...3 each, and the few units lost at the last digit
                    // go to the first instalment.
                    decimal resto_valor = resto -valorparcela * parc_cont;

                    // Decimal division rounds the last digit, so the product can also exceed
                    // resto. Example: 200 over 3 gives 66.666...67 each, the remainder is
                    // negative, and nothing is added.
                    if(resto_valor > 0)
                        dtCaixaMovimento.Rows[0]["valor"] = Convert.ToDecimal(dtCaixaMovimento.Rows[0]["valor"]) + resto_valor;
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 1 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 2)
                {
                    // The advance takes the type of the first order row. An order with no rows
                    // makes Rows[0] throw IndexOutOfRangeException.
                    CriarParcela(1, 1, System.DateTime.Now, Valor_a_adiantar_cliente, Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[0]["tipo"]), Nt_08_00.nt_08_00.dtPedido.Rows[0]["tipo_string"].ToString());

                    // Here the order's own valor is used for each instalment, so these rows add up
                    // to the order's values and not to resto.
                    for (int i = 0; i < Nt_08_00.nt_08_00.dtPedido.Rows.Count; i++)
                    {
                        // The order's instalment numbers are shifted up by one, so the advance can
                        // take number 1.
                        CriarParcela(Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["parcela"]) + 1, Nt_08_00.nt_08_00.dtPedido.Rows.Count + 1, Convert.ToDateTime(Nt_08_00.nt_08_00.dtPedido.Rows[i]["vencimento"]), Convert.ToDecimal(Nt_08_00.nt_08_00.dtPedido.Rows[i]["valor"]), Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo"]), Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo_string"].ToString());
                    }
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 2 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 2)
                {
                    // The order's numbers and values are kept as they are. Row 0 then receives the
                    // advance, which needs at least one order row.
                    for (int i = 0; i < Nt_08_00.nt_08_00.dtPedido.Rows.Count; i++)
                    {
                        CriarParcela(Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["parcela"]), Nt_08_00.nt_08_00.dtPedido.Rows.Count, Convert.ToDateTime(Nt_08_00.nt_08_00.dtPedido.Rows[i]["vencimento"]), Convert.ToDecimal(Nt_08_00.nt_08_00.dtPedido.Rows[i]["valor"]), Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo"]), Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo_string"].ToString());
                    }

                    dtCaixaMovimento.Rows[0]["valor"] = Convert.ToDecimal(dtCaixaMovimento.Rows[0]["valor"]) + Valor_a_adiantar_cliente;
                }
            }
            else
            //Caso o documento seja financeiro
            {
                // The same Config_financ and TipoMontaParcela cases as the branch above, with the
                // same calls in the same order.
                if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 0 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 0)
                {
                    CriarParcela(1, 1, System.DateTime.Now, resto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto == 1 ? "DINHEIRO" : "CREDIÁRIO");
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 1 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 0)
                {
                    CriarParcela(1, 1, System.DateTime.Now, Convert.ToDecimal(Valor_a_adiantar_cliente), 5, "CREDIÁRIO");
                    CriarParcela(2, 2, System.DateTime.Now, resto, 5, "CREDIÁRIO");
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 2 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 0)
                {
                    CriarParcela(1, 1, System.DateTime.Now, resto + Convert.ToDecimal(Valor_a_adiantar_cliente), Nt_08_00.nt_08_00.Configuracoes.FormaPagto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto == 1 ? "DINHEIRO" : "CREDIÁRIO");
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 0 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 1)
                {
                    RetornaValoresPlano(1, resto);
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 1 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 1)
                {
                    CriarParcela(1, 1, System.DateTime.Now, Valor_a_adiantar_cliente, Nt_08_00.nt_08_00.Configuracoes.FormaPagto, Nt_08_00.nt_08_00.Configuracoes.FormaPagto == 1 ? "DINHEIRO" : "CREDIÁRIO");
                    RetornaValoresPlano(2, resto);
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 2 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 1)
                {
                    RetornaValoresPlano(1, resto);
                    dtCaixaMovimento.Rows[0]["valor"] = Convert.ToDecimal(dtCaixaMovimento.Rows[0]["valor"]) + Valor_a_adiantar_cliente;
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 0 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 2)
                {
                    int parc_cont = Nt_08_00.nt_08_00.dtPedido.Rows.Count;
                    // An order with no rows throws DivideByZeroException here, as in the branch
                    // above.
                    decimal valorparcela = resto / Nt_08_00.nt_08_00.dtPedido.Rows.Count;
                    DataRow dr;

                    for (int i = 0; i < parc_cont; i++)
                    {
                        // The order must have rows numbered parcela 1 to n, or [0] throws.
                        dr = Nt_08_00.nt_08_00.dtPedido.Select("parcela = " + (i + 1).ToString())[0];

                        CriarParcela((i + 1), parc_cont, Convert.ToDateTime(dr["vencimento"]), valorparcela, Convert.ToInt32(dr["tipo"]), dr["tipo_string"].ToString());
                    }

                    decimal resto_valor = resto - valorparcela * parc_cont;

                    if (resto_valor > 0)
                        dtCaixaMovimento.Rows[0]["valor"] = Convert.ToDecimal(dtCaixaMovimento.Rows[0]["valor"]) + resto_valor;
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 1 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 2)
                {
                    // Needs at least one order row for the advance's type.
                    CriarParcela(1, 1, System.DateTime.Now, Valor_a_adiantar_cliente, Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[0]["tipo"]), Nt_08_00.nt_08_00.dtPedido.Rows[0]["tipo_string"].ToString());
                    
                    for (int i = 0; i < Nt_08_00.nt_08_00.dtPedido.Rows.Count; i++)
                    {
                        CriarParcela(Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["parcela"]) + 1, Nt_08_00.nt_08_00.dtPedido.Rows.Count + 1, Convert.ToDateTime(Nt_08_00.nt_08_00.dtPedido.Rows[i]["vencimento"]), Convert.ToDecimal(Nt_08_00.nt_08_00.dtPedido.Rows[i]["valor"]), Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo"]), Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo_string"].ToString());
                    }
                }
                else if (Nt_08_00.nt_08_00.Configuracoes.Config_financ == 2 && Nt_08_00.nt_08_00.Configuracoes.TipoMontaParcela == 2)
                {
                    for (int i = 0; i < Nt_08_00.nt_08_00.dtPedido.Rows.Count; i++)
                    {
                        CriarParcela(Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["parcela"]), Nt_08_00.nt_08_00.dtPedido.Rows.Count, Convert.ToDateTime(Nt_08_00.nt_08_00.dtPedido.Rows[i]["vencimento"]), Convert.ToDecimal(Nt_08_00.nt_08_00.dtPedido.Rows[i]["valor"]), Convert.ToInt32(Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo"]), Nt_08_00.nt_08_00.dtPedido.Rows[i]["tipo_string"].ToString());
                    }

                    // Row 0 must exist, so the order needs at least one row.
                    dtCaixaMovimento.Rows[0]["valor"] = Convert.ToDecimal(dtCaixaMovimento.Rows[0]["valor"]) + Valor_a_adiantar_cliente;
                }
            }

            // The field keeps a reference to this same table until the next call replaces it.
            return dtCaixaMovimento;
        }

        /// <summary>
        /// Returns the day offsets of a payment plan for the current company. The plan id comes
        /// from int.TryParse, so text that is not a number queries plan 0.
        /// </summary>
        public List<int> RetornaParcelasPlano(string plano)
        {
            List<int> parcelas = new List<int>();

            int plano_id;
            int.TryParse(plano, out plano_id);

            // Conditions are joined to plans of this company. There is no ORDER BY, so instalments
            // follow the row order the database returns.
            DataTable dt = ConsultaSQL.RetornaDataSet("SELECT dias  FROM planos_condicoes pc, planos_pagamento pp  WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa + " AND plano_id = " + plano_id).Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A DBNull dias makes Convert.ToInt32 throw.
                parcelas.Add(Convert.ToInt32(dt.Rows[i]["dias"]));
            }

            // If the plan has no conditions, the result is a single instalment due today, never an
            // empty list. Callers divide by the list count.
            if (parcelas.Count == 0)
                parcelas.Add(0);

            return parcelas;
        }

        /// <summary>
        /// Creates one instalment of type 5 for each plan offset, numbered from parc_inicio, and
        /// adds any leftover from the division to the first row of the table.
        /// </summary>
        public void RetornaValoresPlano(int parc_inicio, decimal valor_a_gerar)
        {
            // The caller's drCliente must have a first row. Its plano_pagamento is passed as text
            // and parsed in RetornaParcelasPlano.
            List<int> parcelas = RetornaParcelasPlano(Nt_08_00.nt_08_00.drCliente[0]["plano_pagamento"].ToString());

            decimal resto;

            // Example: 100 over offsets {30, 60} gives two instalments of 50, due today plus 30
            // days and today plus 60 days.
            decimal valorfracionadototal = valor_a_gerar / parcelas.Count;

            foreach (int dias in parcelas)
            {
                // Each row records parcelas.Count as its count, so a separate advance row is not
                // included in that number. Due dates start from today's date at midnight.
                CriarParcela(parc_inicio, parcelas.Count, System.DateTime.Now.Date.AddDays(dias), valorfracionadototal, 5, "CREDIÁRIO");
                parc_inicio++;
            }
            
            // Example: 100 over 3 offsets gives 33.333...3 each, and the tiny leftover goes to
            // Rows[0].
            resto = valor_a_gerar - valorfracionadototal * parcelas.Count;

            if (resto > 0)
                dtCaixaMovimento.Rows[0]["valor"] = Convert.ToDecimal(dtCaixaMovimento.Rows[0]["valor"]) + resto;
        }

        /// <summary>
        /// Adds one instalment row. Type 1 is booked to the cash account and every other type to
        /// the credit account.
        /// </summary>
        private void CriarParcela(int parcela, int parcelas_criadas, DateTime vencimento, decimal valor, int tipo, string tipo_string)
        {
            // These defaults stay 0 and empty when Chamado is neither caller name.
            long aux = 0;
            string string_aux = "";

            if (Chamado == "Nt_02_00")
            {
                // Type 1 takes the cash account and number. Every other type takes the credit
                // account.
                aux = tipo == 1 ? Nt_08_00.nt_08_00.Configuracoes.Conta_caixa : Nt_08_00.nt_08_00.Configuracoes.ContaCrediarioNumero;
                string_aux = tipo == 1 ? Nt_08_00.nt_08_00.Configuracoes.Nome_conta_caixa : Nt_08_00.nt_08_00.Configuracoes.ContaCrediarioDescricao;
            }
            else if (Chamado == "Nt_08_00")
            {
                aux = tipo == 1 ? Nt_08_00.nt_08_00.Configuracoes.Conta_caixa : Nt_08_00.nt_08_00.Configuracoes.ContaCrediarioNumero;
                string_aux = tipo == 1 ? Nt_08_00.nt_08_00.Configuracoes.Nome_conta_caixa : Nt_08_00.nt_08_00.Configuracoes.ContaCrediarioDescricao;
            }

            // On the first call the table gets dtFinanceiro's columns. RetornaPreParcelas replaces
            // the table beforehand, so each build starts empty.
            if (dtCaixaMovimento.Columns.Count == 0)
                dtCaixaMovimento = dtFinanceiro.Clone();

            DataRow dr = dtCaixaMovimento.NewRow();

            // parcela is a short column, so the number must fit in a short or the assignment
            // throws.
            dr["parcela"] = parcela;
            // The date is written as dd/MM/yyyy text into a DateTime column. It converts back only
            // when the current culture parses that order.
            dr["vencimento"] = vencimento.ToString("dd/MM/yyyy");
            // The decimal is stored in dtFinanceiro's double column type.
            dr["valor"] = valor;
            dr["tipo"] = tipo;
            dr["tipo_string"] = tipo_string;
            // auxiliar is a long column, which matches the long account number.
            dr["auxiliar"] = aux;
            dr["nome_conta"] = string_aux;

            dtCaixaMovimento.Rows.Add(dr);
        }

        private void CalculaValor()
        {
        }

        private void calcula_grid()
        {
            try
            {
                Double soma = Convert.ToDouble(dtFinanceiro.Compute("sum(valor)", ""));

                lblTotalParcelas.Text = soma.ToString("n2");
            }
            catch
            {
                // This fixed text uses a comma, while the success path formats with the current
                // culture.
                lblTotalParcelas.Text = "0,00";
            }
        }

        /// <summary>
        /// Saves only when the shown difference is exactly zero. The label is parsed back from its
        /// "n2" text, so the comparison uses the rounded display value.
        /// </summary>
        public void btnSalvaFinanceiro_Click(object sender, EventArgs e)
        {
            // Also the Click handler of the group box around gridFinanceiro, so a click on that
            // box tries to save too. Example: a shown difference of "0,00" parses to 0 and the
            // save runs.
            if (Convert.ToDecimal(lblValorDiferenca.Text) == 0)
            {

                // The caller's instalments are replaced completely by this screen's rows, copied
                // column by column.
                Nt_08_00.nt_08_00.dtFinanceiro.Rows.Clear();

                

                // Only these seven columns are copied. Any extra column the merge added in Load is
                // not sent back.
                for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                {
                    DataRow novaParcela = Nt_08_00.nt_08_00.dtFinanceiro.NewRow();
                    novaParcela["parcela"] = dtFinanceiro.Rows[i]["parcela"];
                    novaParcela["vencimento"] = dtFinanceiro.Rows[i]["vencimento"];
                    novaParcela["valor"] = dtFinanceiro.Rows[i]["valor"];
                    novaParcela["tipo"] = dtFinanceiro.Rows[i]["tipo"];
                    novaParcela["tipo_string"] = dtFinanceiro.Rows[i]["tipo_string"];
                    novaParcela["auxiliar"] = dtFinanceiro.Rows[i]["auxiliar"];
                    novaParcela["nome_conta"] = dtFinanceiro.Rows[i]["nome_conta"];
                    Nt_08_00.nt_08_00.dtFinanceiro.Rows.Add(novaParcela);
                }                

                // Validation runs on the caller, and its generate-financial flag is cleared before
                // this form closes.
                Nt_08_00.nt_08_00.ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                Nt_08_00.nt_08_00.ckGerarFinanceiro.Checked = false;
                // Focus goes back to the caller's billing grid before this form closes.
                Nt_08_00.nt_08_00.gridFaturamento.Focus();

                // The static nt_08_20 still refers to this instance after it closes.
                this.Close();
            }
            else
            {
                // The caller's instalments are left untouched when the difference is not zero.
                MessageBox.Show("O valor lançado está incorreto! Verifique!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clears every instalment and resets columns 1, 3, 4 and 5, which are valor, auxiliar,
        /// lanca and nome_conta, before the balances are recomputed.
        /// </summary>
        private void btnLimpaFormas_Click(object sender, EventArgs e)
        {
            // The label is reset directly, because the table is emptied right below.
            lblTotalParcelas.Text = "0,00";

            dtFinanceiro.Rows.Clear();
            // Leaves the emptied table with no pending changes.
            dtFinanceiro.AcceptChanges();

            for (int i = 0; i < this.gridFormas.Rows.Count; i++)
            {
                gridFormas.Rows[i].Cells[1].Value = 0;
                gridFormas.Rows[i].Cells[3].Value = 0;
                gridFormas.Rows[i].Cells[4].Value = false;
                gridFormas.Rows[i].Cells[5].Value = "";
            }

            // Commits any open grid edit before Soma reads the bound table.
            this.gridFormas.EndEdit();

            // With every value at 0, Soma shows the whole ValorTotal as the difference unless the
            // caller's generate flag is checked.
            Soma();
            gridFinanceiro.Tamanho();
        }

        #region somas

        /// <summary>
        /// Walks the methods in order and takes each non-zero value off ValorTotal. Each row stores
        /// the balance left after it. Example: a total of 800 with 500 and 300 gives balances of
        /// 300 and 0, so the difference is 0.
        /// </summary>
        private void Soma()
        {
            // Each call starts fresh, and Saldo starts at the full amount to be split.
            Lancado = 0;
            Saldo = ValorTotal;

            for (int i = 0; i < ds.Tables["dspagamentos"].Rows.Count; i++)
            {
                // The direct cast requires the value to be a boxed double and never DBNull.
                // PreparaGrid sets 0 and the column type is double.
                if ((double)ds.Tables["dspagamentos"].Rows[i]["valor"] != 0)
                {
                    // Rounding to 2 places at each step keeps double error out of the balance.
                    // Example: 800 minus 333.33 gives 466.67.
                    Saldo = Math.Round(Saldo - (double)ds.Tables["dspagamentos"].Rows[i]["valor"], 2);
                    // Rows with a value of 0 keep whatever saldo they had before.
                    ds.Tables["dspagamentos"].Rows[i]["saldo"] = Saldo;
                }
            }

            // When the caller's generate flag is checked, everything counts as launched and the
            // difference is forced to 0, which allows a save.
            if (Nt_08_00.nt_08_00.ckGerarFinanceiro.Checked)
            {
                Diferenca = 0;
                Lancado = ValorTotal;
            }
            else
            {
                Diferenca = Saldo;
                // Example: a total of 800 with 500 launched leaves a difference of 300 and shows
                // 500 as launched.
                Lancado = ValorTotal - Saldo;
            }

            // This "n2" text is what btnSalvaFinanceiro_Click parses to decide whether to save.
            lblValorDiferenca.Text = Diferenca.ToString("n2");
            lblValorLancado.Text = Lancado.ToString("n2");
        }

        /// <summary>
        /// Column 1 is the value button. A type 1 method needs an open cash register first, and any
        /// other type uses the marker -1. An idCaixa of 0 means no register, so the click does
        /// nothing.
        /// </summary>
        private void gridFormas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double Lancado = 0;
                double valortotal = 0;

                for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                {
                    valortotal += Convert.ToDouble(dtFinanceiro.Rows[i]["valor"]);
                }

                // Only column 1, the value button, opens a dialog. Clicks on other cells do
                // nothing more.
                if (e.ColumnIndex == 1)
                {
                    // The type is read from the current row, through the hidden colTipo cell.
                    TipoPagto = Convert.ToInt32(gridFormas.Rows[gridFormas.CurrentRow.Index].Cells["colTipo"].Value);

                    if (TipoPagto == 1)
                    {
                        // Reset before the check, so an id from an earlier click is not reused if
                        // the check fails.
                        idCaixa = 0;

                        // The same instance opens the cash dialog and is asked for the register
                        // id.
                        padrao.Pa_08_00 caixa = new padrao.Pa_08_00(this.Name);

                        if (String.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                        {
                            // If there is no first cash entry, the cash dialog opens, and the
                            // register is checked only if an entry exists after the dialog closes.
                            caixa.ShowDialog();
                            if (!String.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                                idCaixa = caixa.verifica_caixa();
                        }
                        else
                            idCaixa = caixa.verifica_caixa();
                    }
                    else
                        idCaixa = -1;

                    if (idCaixa != 0)
                    {
                        // The caller gets the register id before the dialog runs.
                        Nt_08_00.nt_08_00.id_caixa = idCaixa;

                        // Types 2 and 3 are debit and credit card and use their own dialog. All
                        // other types edit dtFinanceiro through Fi_26_00.
                        if (TipoPagto == 2 || TipoPagto == 3)
                        {
                            // The card dialog gets the shown difference, the total, a label for
                            // the card kind, the type, dtCaixaMovimento and this form's name.
                            financeiro.Fa_10_11 Fa_1011 = new financeiro.Fa_10_11(Convert.ToDecimal(lblValorDiferenca.Text), Convert.ToDecimal(ValorTotal), TipoPagto == 2 ? "CARTÃO DÉBITO" : "CARTÃO CRÉDITO", TipoPagto, dtCaixaMovimento, this.Name);
                            Fa_1011.ShowDialog();
                            Fa_1011.Close();
                        }
                        else
                        {
                            // Fi_26_00 receives dtFinanceiro itself and ValorTotal, and its
                            // account defaults to the credit sales account set on the next line.
                            financeiro.Fi_26_00 forma = new financeiro.Fi_26_00(0, Convert.ToInt32(Nt_08_00.nt_08_00.drCliente[0]["record_id"]), Nt_08_00.nt_08_00.txtRazaoDestinatario.Text.Trim(), ValorTotal, dtFinanceiro, idCaixa, "Nt_08_20", TipoPagto, true, 1);
                            forma.ContaPadrao = Nt_08_00.nt_08_00.Configuracoes.Conta_Credito_vendas;
                            forma.ShowDialog();
                            forma.Close();
                        }

                        // After the dialog, each instalment gets its type description, its account
                        // and its account name again from the method tables.
                        for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                        {
                            // tipo is placed unquoted in the filter. A null tipo makes Select
                            // throw, and the catch below reports it.
                            DataRow[] linhaFinanceiro = dtTipoPagamento.Select("item = " + dtFinanceiro.Rows[i]["tipo"]?.ToString());
                            if (linhaFinanceiro.Length > 0)
                                dtFinanceiro.Rows[i]["tipo_string"] = linhaFinanceiro[0]["descricao"];


                            // The account and account name are copied from the method row with the
                            // same tipo, when one exists.
                            linhaFinanceiro = dsPagamentos.Select("tipo = " + dtFinanceiro.Rows[i]["tipo"]?.ToString());
                            if (linhaFinanceiro.Length > 0)
                            {
                                dtFinanceiro.Rows[i]["auxiliar"] = linhaFinanceiro[0]["auxiliar"];
                                dtFinanceiro.Rows[i]["nome_conta"] = linhaFinanceiro[0]["nome_conta"];
                            }
                        }
                        
                        // Order matters here: the balances come first, then the instalment total
                        // label, then the grid resize.
                        Soma();
                        calcula_grid();
                        gridFinanceiro.Tamanho();
                    }
                }
            }
            catch (Exception ex)
            {
                sql_padrao1 sql = new sql_padrao1();
                // The error is logged with the form name, the method name and the stack trace
                // before it is shown.
                sql.relata_erros(Name, ex.Message, "gridFormas_CellContentClick()", ex.StackTrace);
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void btnDadosCliente_Click(object sender, EventArgs e)
        {
            // The panel starts hidden. This button shows it, although the designer also hides the
            // button itself.
            painelDadosCliente.Visible = true;
            // Centres the panel horizontally on the form.
            painelDadosCliente.Left = (this.Width / 2) - (painelDadosCliente.Width / 2);
        }

        /// <summary>
        /// The update runs only after the password dialog sets libera. Without it the panel is just
        /// hidden.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Modal. libera is read only after the dialog closes.
            padrao.Pa_20_00 senha = new padrao.Pa_20_00();
            senha.ShowDialog();

            if (!senha.libera)
            {
                painelDadosCliente.Visible = false;
            }
            else
            {
                // The limit is parsed with the current culture and written with a dot decimal
                // separator, so the SQL receives a plain number.
                string limite_c = Convert.ToDouble(txtLimite_credito.Text).ToString().Replace(",",".");

                // ckBloqueio.Checked.ToString() writes True or False without quotes into the SQL.
                // The client id comes from the caller's drCliente first row.
                long resultado = ConsultaSQL.RetornaUpdate(" UPDATE empresa_clientes " +
                " SET limite_credito =" + limite_c +
                ", bloqueio =" + ckBloqueio.Checked.ToString() +
                ", motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace("'", "''") +
                "' WHERE empresa_id =" + Empresa + " AND cliente_id=" + Convert.ToInt32(Nt_08_00.nt_08_00.drCliente[0]["record_id"]));

                // The in-memory client row is changed only when the database reports at least one
                // affected row.
                if (resultado > 0)
                {
                    MessageBox.Show("Banco de dados atualizado com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    painelDadosCliente.Visible = false;
                    // The in-memory values are trimmed, and the limit is stored as the box text,
                    // not as the parsed number.
                    Nt_08_00.nt_08_00.drCliente[0]["bloqueio"] = this.ckBloqueio.Checked;
                    Nt_08_00.nt_08_00.drCliente[0]["motivo_bloqueio"] = txtMotivoBloqueio.Text.Trim();
                    Nt_08_00.nt_08_00.drCliente[0]["limite_credito"] = this.txtLimite_credito.Text.Trim();
                }
                else
                {
                    // On no affected rows the panel stays open and the client row is unchanged.
                    MessageBox.Show("Problemas ao atualizar os dados\nBanco de dados não foi atualizado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Hides the panel without saving anything.
            painelDadosCliente.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_08_20));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDadosCliente = new System.Windows.Forms.PictureBox();
            this.ds = new System.Data.DataSet();
            this.dsPlanos = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.record_id = new System.Data.DataColumn();
            this.dtFinanceiro = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dtCFOs = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dsPagamentos = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dtSenhas = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.painelDadosCliente = new Meus_Controles.PainelGradiente(this.components);
            this.txtMotivoBloqueio = new System.Windows.Forms.TextBox();
            this.txtLimite_credito = new Meus_Controles.TextBox_Monetario();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ckBloqueio = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.tabGeral = new System.Windows.Forms.TabControl();
            this.tabPrincipal = new System.Windows.Forms.TabPage();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.gridFormas = new Meus_Controles.Grid3();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.saldo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lanca = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nome_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblValorLancado = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblValorDiferenca = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.gridFinanceiro = new Meus_Controles.Grid3();
            this.parcelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_string = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSalvaFinanceiro = new Meus_Controles.Button_2();
            this.btnLimpaFormas = new Meus_Controles.Button_2();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblOutrosCustos = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblTotalCFOPs = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalProdutos = new System.Windows.Forms.Label();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.lblTotalFinal = new System.Windows.Forms.Label();
            this.lblTotalParcelas = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabOpcoes = new System.Windows.Forms.TabPage();
            this.gridCFOPFinanceiro = new Meus_Controles.Grid3();
            this.cfopDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDadosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSenhas)).BeginInit();
            this.painelDadosCliente.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.tabGeral.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormas)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiro)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCFOPFinanceiro)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDadosCliente);
            this.panel1.Size = new System.Drawing.Size(465, 45);
            this.panel1.Controls.SetChildIndex(this.label_Controles, 0);
            this.panel1.Controls.SetChildIndex(this.btnDadosCliente, 0);
            // 
            // btnDadosCliente
            // 
            this.btnDadosCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnDadosCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDadosCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDadosCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnDadosCliente.Image")));
            this.btnDadosCliente.Location = new System.Drawing.Point(430, 0);
            this.btnDadosCliente.Name = "btnDadosCliente";
            this.btnDadosCliente.Size = new System.Drawing.Size(35, 45);
            this.btnDadosCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDadosCliente.TabIndex = 204;
            this.btnDadosCliente.TabStop = false;
            this.btnDadosCliente.Visible = false;
            this.btnDadosCliente.Click += new System.EventHandler(this.btnDadosCliente_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsPlanos,
            this.dtFinanceiro,
            this.dtCFOs,
            this.dsPagamentos,
            this.dtSenhas});
            // 
            // dsPlanos
            // 
            this.dsPlanos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.record_id});
            this.dsPlanos.TableName = "dsPlanos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "plano";
            this.dataColumn1.DataType = typeof(short);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "parcelas";
            // 
            // record_id
            // 
            this.record_id.Caption = "record_id";
            this.record_id.ColumnName = "record_id";
            this.record_id.DataType = typeof(int);
            // 
            // dtFinanceiro
            // 
            this.dtFinanceiro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn20,
            this.dataColumn21});
            this.dtFinanceiro.TableName = "dtFinanceiro";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "parcela";
            this.dataColumn3.DataType = typeof(short);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "vencimento";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "valor";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "tipo";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "tipo_string";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "auxiliar";
            this.dataColumn20.ColumnName = "auxiliar";
            this.dataColumn20.DataType = typeof(long);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "nome_conta";
            // 
            // dtCFOs
            // 
            this.dtCFOs.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6});
            this.dtCFOs.TableName = "dtCFOs";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "cfop";
            // 
            // dsPagamentos
            // 
            this.dsPagamentos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.dsPagamentos.TableName = "dsPagamentos";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "tipo";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "valor";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "saldo";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "auxiliar";
            this.dataColumn12.DataType = typeof(long);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "lanca";
            this.dataColumn13.DataType = typeof(bool);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "nome_conta";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "atalho";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "descricao_forma";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "item";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dtSenhas
            // 
            this.dtSenhas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19});
            this.dtSenhas.TableName = "dtSenhas";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "usuario";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "senha";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "20.gif");
            this.imageList1.Images.SetKeyName(1, "configuracoes.gif");
            // 
            // painelDadosCliente
            // 
            this.painelDadosCliente.BackColor = System.Drawing.SystemColors.Control;
            this.painelDadosCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelDadosCliente.BackgroundImage")));
            this.painelDadosCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelDadosCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelDadosCliente.Controls.Add(this.txtMotivoBloqueio);
            this.painelDadosCliente.Controls.Add(this.txtLimite_credito);
            this.painelDadosCliente.Controls.Add(this.label20);
            this.painelDadosCliente.Controls.Add(this.label18);
            this.painelDadosCliente.Controls.Add(this.ckBloqueio);
            this.painelDadosCliente.Controls.Add(this.panel7);
            this.painelDadosCliente.Controls.Add(this.btnSalvar);
            this.painelDadosCliente.CorFim = System.Drawing.Color.Gainsboro;
            this.painelDadosCliente.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelDadosCliente.Location = new System.Drawing.Point(467, 166);
            this.painelDadosCliente.Name = "painelDadosCliente";
            this.painelDadosCliente.Size = new System.Drawing.Size(176, 298);
            this.painelDadosCliente.TabIndex = 222;
            this.painelDadosCliente.Visible = false;
            // 
            // txtMotivoBloqueio
            // 
            this.txtMotivoBloqueio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotivoBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivoBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.txtMotivoBloqueio.Location = new System.Drawing.Point(3, 121);
            this.txtMotivoBloqueio.Multiline = true;
            this.txtMotivoBloqueio.Name = "txtMotivoBloqueio";
            this.txtMotivoBloqueio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivoBloqueio.Size = new System.Drawing.Size(164, 128);
            this.txtMotivoBloqueio.TabIndex = 190;
            // 
            // txtLimite_credito
            // 
            this.txtLimite_credito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimite_credito.casas_decimais_manual = false;
            this.txtLimite_credito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimite_credito.ForeColor = System.Drawing.Color.Navy;
            this.txtLimite_credito.Location = new System.Drawing.Point(33, 49);
            this.txtLimite_credito.Name = "txtLimite_credito";
            this.txtLimite_credito.numero_casas_decimais_manual = 2;
            this.txtLimite_credito.Size = new System.Drawing.Size(100, 21);
            this.txtLimite_credito.TabIndex = 202;
            this.txtLimite_credito.Text = "0,00";
            this.txtLimite_credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(30, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.TabIndex = 203;
            this.label20.Text = "Motivo bloqueio";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(22, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(118, 13);
            this.label18.TabIndex = 200;
            this.label18.Text = "Limite de Crédito";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ckBloqueio
            // 
            this.ckBloqueio.AutoSize = true;
            this.ckBloqueio.BackColor = System.Drawing.Color.Transparent;
            this.ckBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.ckBloqueio.Location = new System.Drawing.Point(9, 82);
            this.ckBloqueio.Name = "ckBloqueio";
            this.ckBloqueio.Size = new System.Drawing.Size(90, 17);
            this.ckBloqueio.TabIndex = 191;
            this.ckBloqueio.Text = "Bloqueado.";
            this.ckBloqueio.UseVisualStyleBackColor = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.btnFechar);
            this.panel7.Controls.Add(this.label17);
            this.panel7.Location = new System.Drawing.Point(-5, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(377, 27);
            this.panel7.TabIndex = 189;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(162, 7);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 200;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(15, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(115, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "Dados do cliente";
            // 
            // btnSalvar
            // 
            this.btnSalvar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.Navy;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new System.Drawing.Point(47, 252);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.PressedButton = false;
            this.btnSalvar.Size = new System.Drawing.Size(78, 35);
            this.btnSalvar.TabIndex = 21;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // tabGeral
            // 
            this.tabGeral.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabGeral.Controls.Add(this.tabPrincipal);
            this.tabGeral.Controls.Add(this.tabOpcoes);
            this.tabGeral.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabGeral.ImageList = this.imageList1;
            this.tabGeral.Location = new System.Drawing.Point(0, 51);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.SelectedIndex = 0;
            this.tabGeral.Size = new System.Drawing.Size(461, 549);
            this.tabGeral.TabIndex = 223;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.BackColor = System.Drawing.Color.White;
            this.tabPrincipal.Controls.Add(this.painelGradiente1);
            this.tabPrincipal.Controls.Add(this.groupBoxCustom2);
            this.tabPrincipal.Controls.Add(this.btnSalvaFinanceiro);
            this.tabPrincipal.Controls.Add(this.btnLimpaFormas);
            this.tabPrincipal.Controls.Add(this.panel2);
            this.tabPrincipal.Controls.Add(this.lblTotalParcelas);
            this.tabPrincipal.Controls.Add(this.label10);
            this.tabPrincipal.ImageIndex = 0;
            this.tabPrincipal.Location = new System.Drawing.Point(4, 26);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrincipal.Size = new System.Drawing.Size(453, 519);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.Text = "Principal";
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.SystemColors.Control;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelGradiente1.Controls.Add(this.gridFormas);
            this.painelGradiente1.Controls.Add(this.lblValorLancado);
            this.painelGradiente1.Controls.Add(this.panel3);
            this.painelGradiente1.Controls.Add(this.label26);
            this.painelGradiente1.Controls.Add(this.lblValorDiferenca);
            this.painelGradiente1.Controls.Add(this.label23);
            this.painelGradiente1.CorFim = System.Drawing.Color.White;
            this.painelGradiente1.CorInicio = System.Drawing.Color.White;
            this.painelGradiente1.Location = new System.Drawing.Point(4, 137);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(447, 174);
            this.painelGradiente1.TabIndex = 222;
            // 
            // gridFormas
            // 
            this.gridFormas.AllowUserToAddRows = false;
            this.gridFormas.AllowUserToDeleteRows = false;
            this.gridFormas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFormas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFormas.AutoGenerateColumns = false;
            this.gridFormas.BackgroundColor = System.Drawing.Color.White;
            this.gridFormas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFormas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFormas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFormas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFormas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFormas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFormas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipo,
            this.valor,
            this.saldo_,
            this.auxiliar,
            this.lanca,
            this.nome_conta,
            this.colTipo});
            this.gridFormas.colunas_decimais = null;
            this.gridFormas.colunas_numerico = null;
            this.gridFormas.DataMember = "dsPagamentos";
            this.gridFormas.DataSource = this.ds;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFormas.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridFormas.EnableHeadersVisualStyles = false;
            this.gridFormas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFormas.Location = new System.Drawing.Point(13, 49);
            this.gridFormas.Max_de_linhas = 5;
            this.gridFormas.Name = "gridFormas";
            this.gridFormas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFormas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFormas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFormas.RowHeadersWidth = 23;
            this.gridFormas.Size = new System.Drawing.Size(426, 115);
            this.gridFormas.TabIndex = 222;
            this.gridFormas.texto_maiusculo = true;
            this.gridFormas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFormas_CellContentClick);
            // 
            // tipo
            // 
            this.tipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipo.DataPropertyName = "descricao_forma";
            this.tipo.HeaderText = "Forma";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.Format = "N2";
            this.valor.DefaultCellStyle = dataGridViewCellStyle5;
            this.valor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // saldo_
            // 
            this.saldo_.DataPropertyName = "saldo";
            this.saldo_.HeaderText = "saldo";
            this.saldo_.Name = "saldo_";
            this.saldo_.Visible = false;
            // 
            // auxiliar
            // 
            this.auxiliar.DataPropertyName = "auxiliar";
            this.auxiliar.HeaderText = "auxiliar";
            this.auxiliar.Name = "auxiliar";
            this.auxiliar.Visible = false;
            // 
            // lanca
            // 
            this.lanca.DataPropertyName = "lanca";
            this.lanca.HeaderText = "lanca";
            this.lanca.Name = "lanca";
            this.lanca.Visible = false;
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "nome_conta";
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.Visible = false;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = false;
            // 
            // lblValorLancado
            // 
            this.lblValorLancado.BackColor = System.Drawing.Color.Transparent;
            this.lblValorLancado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorLancado.ForeColor = System.Drawing.Color.Green;
            this.lblValorLancado.Location = new System.Drawing.Point(369, 33);
            this.lblValorLancado.Name = "lblValorLancado";
            this.lblValorLancado.Size = new System.Drawing.Size(70, 13);
            this.lblValorLancado.TabIndex = 479;
            this.lblValorLancado.Text = "0,00";
            this.lblValorLancado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(445, 27);
            this.panel3.TabIndex = 189;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Formas de Pagamento";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(260, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(87, 13);
            this.label26.TabIndex = 484;
            this.label26.Text = "LANÇADO R$";
            // 
            // lblValorDiferenca
            // 
            this.lblValorDiferenca.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDiferenca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDiferenca.ForeColor = System.Drawing.Color.Green;
            this.lblValorDiferenca.Location = new System.Drawing.Point(189, 34);
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            this.lblValorDiferenca.Size = new System.Drawing.Size(70, 13);
            this.lblValorDiferenca.TabIndex = 480;
            this.lblValorDiferenca.Text = "0,00";
            this.lblValorDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(90, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 13);
            this.label23.TabIndex = 485;
            this.label23.Text = "DIFERENÇA R$";
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.gridFinanceiro);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "Valores Lançados";
            this.groupBoxCustom2.Location = new System.Drawing.Point(4, 317);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = true;
            this.groupBoxCustom2.ShadowThickness = 5;
            this.groupBoxCustom2.Size = new System.Drawing.Size(451, 160);
            this.groupBoxCustom2.TabIndex = 487;
            this.groupBoxCustom2.Click += new System.EventHandler(this.btnSalvaFinanceiro_Click);
            // 
            // gridFinanceiro
            // 
            this.gridFinanceiro.AllowUserToAddRows = false;
            this.gridFinanceiro.AllowUserToDeleteRows = false;
            this.gridFinanceiro.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFinanceiro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridFinanceiro.AutoGenerateColumns = false;
            this.gridFinanceiro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFinanceiro.BackgroundColor = System.Drawing.Color.White;
            this.gridFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFinanceiro.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFinanceiro.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridFinanceiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFinanceiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parcelaDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.tipo_string,
            this.dataGridViewTextBoxColumn1});
            this.gridFinanceiro.colunas_decimais = null;
            this.gridFinanceiro.colunas_numerico = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFinanceiro.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridFinanceiro.EnableHeadersVisualStyles = false;
            this.gridFinanceiro.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.Location = new System.Drawing.Point(6, 37);
            this.gridFinanceiro.Name = "gridFinanceiro";
            this.gridFinanceiro.ReadOnly = true;
            this.gridFinanceiro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiro.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridFinanceiro.RowHeadersWidth = 23;
            this.gridFinanceiro.Size = new System.Drawing.Size(437, 109);
            this.gridFinanceiro.TabIndex = 5;
            this.gridFinanceiro.texto_maiusculo = true;
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn.FillWeight = 70F;
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.FillWeight = 96.70051F;
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.valorDataGridViewTextBoxColumn.FillWeight = 96.70051F;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipo_string
            // 
            this.tipo_string.DataPropertyName = "tipo_string";
            this.tipo_string.HeaderText = "Forma";
            this.tipo_string.Name = "tipo_string";
            this.tipo_string.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nome_conta";
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Conta";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // btnSalvaFinanceiro
            // 
            this.btnSalvaFinanceiro.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSalvaFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvaFinanceiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaFinanceiro.ForeColor = System.Drawing.Color.Navy;
            this.btnSalvaFinanceiro.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvaFinanceiro.Image")));
            this.btnSalvaFinanceiro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvaFinanceiro.Location = new System.Drawing.Point(257, 480);
            this.btnSalvaFinanceiro.Name = "btnSalvaFinanceiro";
            this.btnSalvaFinanceiro.PressedButton = false;
            this.btnSalvaFinanceiro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSalvaFinanceiro.Size = new System.Drawing.Size(150, 34);
            this.btnSalvaFinanceiro.TabIndex = 476;
            this.btnSalvaFinanceiro.Text = "Salvar";
            this.btnSalvaFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvaFinanceiro.Click += new System.EventHandler(this.btnSalvaFinanceiro_Click);
            // 
            // btnLimpaFormas
            // 
            this.btnLimpaFormas.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLimpaFormas.BackColor = System.Drawing.Color.Transparent;
            this.btnLimpaFormas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpaFormas.ForeColor = System.Drawing.Color.Navy;
            this.btnLimpaFormas.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpaFormas.Image")));
            this.btnLimpaFormas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpaFormas.Location = new System.Drawing.Point(37, 480);
            this.btnLimpaFormas.Name = "btnLimpaFormas";
            this.btnLimpaFormas.PressedButton = false;
            this.btnLimpaFormas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnLimpaFormas.Size = new System.Drawing.Size(150, 34);
            this.btnLimpaFormas.TabIndex = 477;
            this.btnLimpaFormas.Text = "Limpa Formas";
            this.btnLimpaFormas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLimpaFormas.Click += new System.EventHandler(this.btnLimpaFormas_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblOutrosCustos);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.lblTotalCFOPs);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblTotalProdutos);
            this.panel2.Controls.Add(this.lblDesconto);
            this.panel2.Controls.Add(this.lblTotalFinal);
            this.panel2.Location = new System.Drawing.Point(6, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 128);
            this.panel2.TabIndex = 217;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(182, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 12);
            this.label7.TabIndex = 227;
            this.label7.Text = "OUTROS CUSTOS R$";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutrosCustos
            // 
            this.lblOutrosCustos.BackColor = System.Drawing.Color.Transparent;
            this.lblOutrosCustos.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutrosCustos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblOutrosCustos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblOutrosCustos.Location = new System.Drawing.Point(338, 84);
            this.lblOutrosCustos.Name = "lblOutrosCustos";
            this.lblOutrosCustos.Size = new System.Drawing.Size(95, 14);
            this.lblOutrosCustos.TabIndex = 228;
            this.lblOutrosCustos.Text = "0,00";
            this.lblOutrosCustos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(141, 71);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(159, 12);
            this.label22.TabIndex = 222;
            this.label22.Text = "CFOPS SEM FINANCEIRO R$";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Visible = false;
            // 
            // lblTotalCFOPs
            // 
            this.lblTotalCFOPs.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCFOPs.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCFOPs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTotalCFOPs.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTotalCFOPs.Location = new System.Drawing.Point(338, 69);
            this.lblTotalCFOPs.Name = "lblTotalCFOPs";
            this.lblTotalCFOPs.Size = new System.Drawing.Size(95, 14);
            this.lblTotalCFOPs.TabIndex = 223;
            this.lblTotalCFOPs.Text = "0,00";
            this.lblTotalCFOPs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalCFOPs.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 83);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 185;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(215, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 12);
            this.label4.TabIndex = 181;
            this.label4.Text = "DESCONTO R$";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(206, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 12);
            this.label2.TabIndex = 180;
            this.label2.Text = "TOTAL FINAL R$";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(150, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 12);
            this.label1.TabIndex = 179;
            this.label1.Text = "TOTAL DOS PRODUTOS R$";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalProdutos.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTotalProdutos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTotalProdutos.Location = new System.Drawing.Point(338, 7);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Size = new System.Drawing.Size(95, 14);
            this.lblTotalProdutos.TabIndex = 182;
            this.lblTotalProdutos.Text = "0,00";
            this.lblTotalProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDesconto
            // 
            this.lblDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblDesconto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesconto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblDesconto.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDesconto.Location = new System.Drawing.Point(338, 28);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(95, 14);
            this.lblDesconto.TabIndex = 183;
            this.lblDesconto.Text = "0,00";
            this.lblDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFinal.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTotalFinal.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTotalFinal.Location = new System.Drawing.Point(338, 100);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Size = new System.Drawing.Size(95, 14);
            this.lblTotalFinal.TabIndex = 184;
            this.lblTotalFinal.Text = "0,00";
            this.lblTotalFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalParcelas
            // 
            this.lblTotalParcelas.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalParcelas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalParcelas.ForeColor = System.Drawing.Color.Red;
            this.lblTotalParcelas.Location = new System.Drawing.Point(315, 440);
            this.lblTotalParcelas.Name = "lblTotalParcelas";
            this.lblTotalParcelas.Size = new System.Drawing.Size(106, 13);
            this.lblTotalParcelas.TabIndex = 200;
            this.lblTotalParcelas.Text = "0,00";
            this.lblTotalParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(257, 440);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 199;
            this.label10.Text = "TOTAL:";
            // 
            // tabOpcoes
            // 
            this.tabOpcoes.BackColor = System.Drawing.Color.White;
            this.tabOpcoes.Controls.Add(this.gridCFOPFinanceiro);
            this.tabOpcoes.Controls.Add(this.label6);
            this.tabOpcoes.ImageIndex = 1;
            this.tabOpcoes.Location = new System.Drawing.Point(4, 26);
            this.tabOpcoes.Name = "tabOpcoes";
            this.tabOpcoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpcoes.Size = new System.Drawing.Size(453, 519);
            this.tabOpcoes.TabIndex = 1;
            this.tabOpcoes.Text = "Opções";
            // 
            // gridCFOPFinanceiro
            // 
            this.gridCFOPFinanceiro.AllowUserToAddRows = false;
            this.gridCFOPFinanceiro.AllowUserToDeleteRows = false;
            this.gridCFOPFinanceiro.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCFOPFinanceiro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridCFOPFinanceiro.AutoGenerateColumns = false;
            this.gridCFOPFinanceiro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCFOPFinanceiro.BackgroundColor = System.Drawing.Color.White;
            this.gridCFOPFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCFOPFinanceiro.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCFOPFinanceiro.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCFOPFinanceiro.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCFOPFinanceiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridCFOPFinanceiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCFOPFinanceiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cfopDataGridViewTextBoxColumn});
            this.gridCFOPFinanceiro.colunas_decimais = null;
            this.gridCFOPFinanceiro.colunas_numerico = null;
            this.gridCFOPFinanceiro.DataMember = "dtCFOs";
            this.gridCFOPFinanceiro.DataSource = this.ds;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCFOPFinanceiro.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridCFOPFinanceiro.EnableHeadersVisualStyles = false;
            this.gridCFOPFinanceiro.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCFOPFinanceiro.Location = new System.Drawing.Point(8, 25);
            this.gridCFOPFinanceiro.Name = "gridCFOPFinanceiro";
            this.gridCFOPFinanceiro.ReadOnly = true;
            this.gridCFOPFinanceiro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCFOPFinanceiro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCFOPFinanceiro.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridCFOPFinanceiro.RowHeadersWidth = 23;
            this.gridCFOPFinanceiro.Size = new System.Drawing.Size(429, 147);
            this.gridCFOPFinanceiro.TabIndex = 241;
            this.gridCFOPFinanceiro.texto_maiusculo = true;
            // 
            // cfopDataGridViewTextBoxColumn
            // 
            this.cfopDataGridViewTextBoxColumn.DataPropertyName = "cfop";
            this.cfopDataGridViewTextBoxColumn.HeaderText = "cfop";
            this.cfopDataGridViewTextBoxColumn.Name = "cfopDataGridViewTextBoxColumn";
            this.cfopDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(5, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(254, 13);
            this.label6.TabIndex = 240;
            this.label6.Text = "CFOPs que não somarão no financeiro";
            // 
            // Nt_08_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 617);
            this.Controls.Add(this.painelDadosCliente);
            this.Controls.Add(this.tabGeral);
            this.Name = "Nt_08_20";
            this.Load += new System.EventHandler(this.Nt_08_20_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.tabGeral, 0);
            this.Controls.SetChildIndex(this.painelDadosCliente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDadosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            // set once ds has its tables (Mono refuses a DataMember the DataSet does not have yet)
            this.gridFinanceiro.DataMember = "dtFinanceiro";
            this.gridFinanceiro.DataSource = this.ds;
            ((System.ComponentModel.ISupportInitialize)(this.dsPlanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSenhas)).EndInit();
            this.painelDadosCliente.ResumeLayout(false);
            this.painelDadosCliente.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.tabGeral.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            this.tabPrincipal.PerformLayout();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormas)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiro)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabOpcoes.ResumeLayout(false);
            this.tabOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCFOPFinanceiro)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
