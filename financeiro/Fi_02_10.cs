/*
 * Settles a set of selected titles against one or more payment kinds and builds the bookkeeping
 * rows for the settlement. The caller passes in the selected titles, and the form edits that same
 * table, flagging which payment kind each title is tied to. carrega_contas_bancos loads the
 * company's accounts using the current radio choice, then calls PreparaGrid. PreparaGrid rebuilds
 * one zero-valued payment row per enabled payment kind and ends in AtualizaSaldo, which recomputes
 * totals, the running balance and the labels. Juros, Descontos and gera_caixa_movimento each add
 * rows to the in-memory dts1 tables. Juros and Descontos draw a new entry number from the company
 * counter and tie it to NumeroComum, while historico_id decides the sign of every amount they
 * write.
 */
using Meus_Controles;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using Mestre;

namespace financeiro
{
    /// <summary>
    /// Nome da tela no sistema: BAIXA DE CONTAS (APAGAR OU ARECEBER) v2.0
    /// </summary>
    public partial class Fi_02_10 : Form_pai2
    {
        public static Fi_02_10 fi_02_10;
        /// <summary>
        /// Read once, when the form is created; every query and every row built here is scoped or
        /// stamped with this company id.
        /// </summary>
        private Int32 Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Starts at 0. carrega_contas_bancos narrows the account filter only for the values 2 and
        /// 3, and Juros, Descontos and gera_caixa_movimento flip the sign of amounts based on it.
        /// </summary>
        private Int32 historico_id = 0;
        /// <summary>
        /// Shared by every entry of one settlement: corrente rows take it as nrocomum, and each
        /// contrapartida pair uses it as one side. Juros and Descontos read it but never change it.
        /// </summary>
        private Int32 NumeroComum = 0;
        private Int32 Numero = 0;
        public Int32 TipoCheque;
        public Boolean TipoImpressao;
        /// <summary>
        /// Set from the constructor. When true, gera_caixa_movimento stops copying the party data
        /// of the first selected title and writes zeros and a generic name instead.
        /// </summary>
        private Boolean clientes_multiplos = false;
        private GroupBoxCustom group_uma_conta;
        public System.Data.DataSet ds;
        private System.Data.DataTable dshistorico;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataTable dspagamentos;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataTable TipoPagamentos;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataTable dscaixa;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        public System.Data.DataTable dstitulos;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataTable dsContra;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataTable dsGuardaPgtos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblValorTotal;
        private System.Windows.Forms.Label lblValorLancado;
        private System.Windows.Forms.Label lblValorDiferenca;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        public System.Windows.Forms.RadioButton rbOrdBanco;
        public System.Windows.Forms.RadioButton rbOrdConta;
        public System.Windows.Forms.TextBox txtComplemento;
        public System.Windows.Forms.ComboBox comboconta;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private GroupBoxCustom groupBoxCustom1;
        /// <summary>
        /// True only until the first AtualizaSaldo call. That call also clears the payment flags of
        /// every title; later calls leave the user's assignments alone.
        /// </summary>
        private Boolean entrada = true;
        /// <summary>
        /// Replaced by the result of each carrega_contas_bancos query, then merged into
        /// dts1.contas.
        /// </summary>
        private DataTable FiltroContas = new DataTable();
        /// <summary>
        /// Soma_grid sums this table's rows, and carrega_contas_bancos empties it each time
        /// accounts are reloaded.
        /// </summary>
        private DataTable dt_forma_pgto = new DataTable();
        private DataTable dt_cartoes_emp_clientes = new DataTable();
        private dataset.dts1 dts1;
        private System.Windows.Forms.BindingSource contasBindingSource;
        public Grid3 gridPagamentos;
        private System.Windows.Forms.BindingSource pagamentos_bindingSource;
        private System.Windows.Forms.BindingSource selecionados_bindingSource;
        private System.Windows.Forms.Label lbl_t_juros;
        private System.Windows.Forms.Label lbl_t_desconto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private GroupBoxCustom groupBoxCustom3;
        private GroupBoxCustom groupBoxCustom4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pic_info;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lbl_data;
        private GroupBoxCustom group_forma_pagto;
        private System.Windows.Forms.Label lbl_forma_pagto;
        private System.Windows.Forms.PictureBox pictureBox4;
        private TextBox_Monetario txt_valor;
        private System.Windows.Forms.Label lbl_fecha_grupo;
        private System.Windows.Forms.ToolTip toolTip1;
        public Grid3 grid_forma_pagto;
        private System.Windows.Forms.BindingSource forma_pagtoBindingSource;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cb_cartao;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DateTimePicker data_vencimento;
        private System.Windows.Forms.Label label11;
        private GroupBoxCustom group_titular_forma_pagto;
        private System.Windows.Forms.MaskedTextBox txt_parcelas;
        private System.Windows.Forms.Label label13;
        private dataset.dts4 dts4;
        private dataset.dts3 dts3;
        private System.Data.DataColumn dataColumn5;
        private DataColumn dataColumn43;
        private System.Windows.Forms.ComboBox cb_conta_cartao;
        private System.Windows.Forms.Label label14;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox5;
        private GroupBoxCustom group_cheque;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.DateTimePicker date_vencimento_cheque;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox txt_cheque_cheque;
        private System.Windows.Forms.MaskedTextBox txt_conta_cheque;
        private System.Windows.Forms.MaskedTextBox txt_agencia_cheque;
        private System.Windows.Forms.MaskedTextBox txt_banco_cheque;
        public System.Windows.Forms.RadioButton rb_bx_direto;
        public System.Windows.Forms.RadioButton rb_lancar_titulo;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idclienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliar_conta_cartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cpf;
        private System.Windows.Forms.DataGridViewImageColumn zerar_pagto;
        private System.Windows.Forms.PictureBox pic_help_titulos_alocados;
        private System.Windows.Forms.PictureBox pic_bx_direto;
        public System.Windows.Forms.RadioButton rb_cheque_pre;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionar_;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn forma_pagamento;
        private System.Windows.Forms.DataGridViewButtonColumn cheque;
        private System.Windows.Forms.DataGridViewCheckBoxColumn parcial;
        private BotaoGrad2 btnLimpaCheque;

        private bool cheque_imprime = false;
        private bool cheque_pre = false;  
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_baixar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_demonstrativo;
        /// <summary>
        /// Copied into every corrente row, and used to build the cash row name when several clients
        /// are involved. For example, "PAGAMENTO" gives "DIVERSOS PAGAMENTOS".
        /// </summary>
        private string Historico = "";
        public Int32 opcao_escolhida = 0;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btn_salva_lancamento;
        public Button_2 btn_editar;
        private string cheque_capturado = "";
        private Mestre.classes.comandos_sql sql_update = new Mestre.classes.comandos_sql();
        private System.ComponentModel.IContainer components = null;

        //usado para salva Cheque e Cartoes em 'recebimentos' q n são manipulados diretamente em titulos.
        public System.Data.DataTable cheques_receber = new DataTable();
        public System.Data.DataTable cheques_pagar_imprime = new DataTable();
        public System.Data.DataTable dt_selecionados = new DataTable();   //Continha o cabeçalho dos outro, e depois foi fundido em uma apenas.
        public System.Data.DataTable ChequesImpressos = new DataTable();  //Para guardar os cheques utilizados, foi adicionado depois do previsto e nao possui relacao com esta parte do codigo.
        /// <summary>
        /// The DataTable reference is assigned, not copied, so flag changes made by this form show
        /// up in the caller's table. The table must have the columns read here: selecionado_pgto,
        /// forma_pgto, total, desconto, juro, cgc_cic, diversos_id, nome_conta and titulo.
        /// </summary>
        public Fi_02_10(DataTable selecionados, Boolean mais_de_um_cliente)
        {
            // The binding source used on the next lines is a designer field, so this call has to
            // come first.
            InitializeComponent();
            dt_selecionados = selecionados;
            selecionados_bindingSource.DataSource = dt_selecionados;
           
            clientes_multiplos = mais_de_um_cliente;

            // altura_tela holds the primary screen's working-area width. The form is centred
            // horizontally and keeps its Y position. For example, a 1920 width and an 800 form
            // give 960 - 400 = 560; integer division drops the half pixel when the width is odd.
            Int32 altura_tela = Screen.PrimaryScreen.WorkingArea.Width;
            Int32 meu_x = Convert.ToInt32(altura_tela / 2 - base.Width / 2);
            base.Location = new Point(meu_x, base.Location.Y);
        }

        /// <summary>
        /// Rebuilds the payment grid from scratch: the enabled payment kinds, one zero-valued row
        /// per kind, cleared title flags, and then fresh totals.
        /// </summary>
        private void PreparaGrid()
        {
            // Both tables are emptied first so that calling this again, for example after a radio
            // change, does not pile up duplicate kinds or rows.
            dspagamentos.Clear();
            TipoPagamentos.Rows.Clear();

            comandos_sql ocomandos_sql = new comandos_sql();
                                    
            String lista = "";

            // Which item codes are offered depends on the radio choice. The order inside the
            // string does not matter, because the query sorts by description.
            if (rbOrdBanco.Checked) lista = "1,4,6,9,19,20,2,3,8"; 
            else if (rbOrdConta.Checked) lista = "4,1,9,19,20,2,3,8";

            // Keeps only the kinds enabled (opcao = true) for this company whose item belongs to
            // tabelasitens table 25. The description comes from the join.
            TipoPagamentos.Merge(ocomandos_sql.RetornaDataSet("SELECT e.record_id, e.empresa_id, e.item, e.status, e.opcao,t.descricao  FROM empresa_pagamentos e, tabelasitens t WHERE e.item = t.item  AND t.tabela_id = 25  AND e.empresa_id =  " + this.Empresa_id + " AND e.opcao = true   AND e.item in (" + lista + ") ORDER BY t.descricao").Tables[0]);

            // Reads the table back by name from ds, which relies on it being the same table that
            // was just filled. Each row gets tipo = item, with valor and saldo both starting at 0.
            for (Int32 i = 0; i < this.ds.Tables["TipoPagamentos"].Rows.Count; i++)
            {
                // Deleted rows are skipped because reading their fields throws
                // DeletedRowInaccessibleException.
                if (this.ds.Tables["TipoPagamentos"].Rows[i].RowState.ToString() != "Deleted")
                {
                    DataRow dr = dspagamentos.NewRow();
                    dr["tipo"] = ds.Tables["TipoPagamentos"].Rows[i]["item"];
                    dr["valor"] = 0;
                    dr["saldo"] = 0;

                    dspagamentos.Rows.Add(dr);
                }

            }


            // After a rebuild, no title stays tied to a payment kind that may no longer be in the
            // grid.
            for (Int32 i = 0; i < dt_selecionados.Rows.Count; i++)
              {
                  dt_selecionados.Rows[i]["selecionado_pgto"] = false;
                  dt_selecionados.Rows[i]["forma_pgto"] = 0;
              }

            //LIMPA FALSE

            AtualizaSaldo();
        
        }

        /// <summary>
        /// valorTotal is the sum of the titles' totals. total starts at that sum, rounded to two
        /// places, and each non-zero payment reduces it. It ends as the amount still to be paid,
        /// shown in lblValorDiferenca.
        /// </summary>
        public void AtualizaSaldo()
        {
            decimal total,valorTotal,total_desconto,total_juros;

            total = 0;
            valorTotal = 0;
            total_desconto = 0;
            total_juros = 0;

            // Commits any cell still being edited in either grid, so the sums below include values
            // the user is typing.
            selecionados_bindingSource.EndEdit();
            pagamentos_bindingSource.EndEdit();

            for (int i = 0; i < dt_selecionados.Rows.Count; i++)
            {
                if (dt_selecionados.Rows[i].RowState != DataRowState.Deleted)
                {
                    // Happens on the first call only. The title flags are reset before any payment
                    // is assigned.
                    if (entrada)
                    {
                        dt_selecionados.Rows[i]["forma_pgto"] = 0;
                        dt_selecionados.Rows[i]["selecionado_pgto"] = false; 
                    }

                    // A DBNull cell becomes an empty string here and makes Convert.ToDecimal
                    // throw, so total, desconto and juro must be filled for every row. Parsing
                    // uses the current culture.
                    valorTotal += Convert.ToDecimal(dt_selecionados.Rows[i]["total"].ToString());
                    total_desconto += Convert.ToDecimal(dt_selecionados.Rows[i]["desconto"].ToString());
                    total_juros += Convert.ToDecimal(dt_selecionados.Rows[i]["juro"].ToString());
                }
            }

            entrada = false;

            total = Math.Round(valorTotal, 2);
   
            // Each non-zero payment row records the balance left after it; zero rows are skipped
            // and keep their old saldo. For example, titles of 300.00 and payments of 100, 0 and
            // 150 give saldo 200 on the first row and 50 on the third.
            for (Int32 i = 0; i < ds.Tables["dspagamentos"].Rows.Count; i++)
            {
                if (Convert.ToDecimal(ds.Tables["dspagamentos"].Rows[i]["valor"]) != 0)
                {
                    total = Math.Round((Math.Round(total - Math.Round(Convert.ToDecimal(ds.Tables["dspagamentos"].Rows[i]["valor"]), 2), 2)),2);
                    ds.Tables["dspagamentos"].Rows[i]["saldo"] = total;
                }
            }

            // Amount covered = total minus what remains. In the example above, 300.00 - 50.00
            // shows 250.00 as entered and 50.00 as the difference.
            lblValorLancado.Text = (valorTotal - total).ToString("n2");
            lblValorDiferenca.Text = total.ToString("n2");
            lblValorTotal.Text = valorTotal.ToString("n2");

            lbl_t_desconto.Text = total_desconto.ToString("n2");
            lbl_t_juros.Text = total_juros.ToString("n2");

            // The formatted label text is parsed back with the current culture. A negative
            // difference, meaning overpaid (for example 320 paid on 300 shows -20.00), is red;
            // zero or positive is green.
            if (decimal.Parse(lblValorDiferenca.Text) < 0)
            {
                lblValorDiferenca.ForeColor = Color.Red;
            }
            else {
                lblValorDiferenca.ForeColor = Color.DarkGreen;
            }
        }
              
        /// <summary>
        /// Reloads the accounts the user can choose from, clears every title's payment assignment,
        /// and rebuilds the payment grid in that order.
        /// </summary>
        private void carrega_contas_bancos()
        {
            String where_opcao = "";
            if (rbOrdBanco.Checked)
            {
                // For rbOrdBanco, only non-title accounts in grupo 7 are kept. For rbOrdConta,
                // situacao 5 is excluded only when historico_id is 2 or 3; otherwise every account
                // of the company is listed.
                where_opcao = " AND titulos = false AND grupo = 7 ";
            }
            else if (rbOrdConta.Checked)
            {
                if (historico_id == 2) where_opcao = " AND titulos = false  AND situacao <>5 ";
                if (historico_id == 3) where_opcao = " AND titulos = false  AND situacao <>5 ";
            }

            // Cleared before the merge so accounts from an earlier filter do not stay in the list.
            this.dts1.contas.Clear();
            this.dt_forma_pgto.Clear();

            for (Int32 i = 0; i < dt_selecionados.Rows.Count; i++)
            {
                dt_selecionados.Rows[i]["forma_pgto"] = 0;
                dt_selecionados.Rows[i]["selecionado_pgto"] = false;
            }

            comandos_sql ocomandos_sql = new comandos_sql();

            FiltroContas = ocomandos_sql.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + this.Empresa_id + where_opcao + " ORDER BY descricao").Tables[0];
            this.dts1.contas.Merge(FiltroContas);

            comboconta.Enabled = true;
            // Setting index 0 needs at least one item; if the combo is empty this throws
            // ArgumentOutOfRangeException.
            comboconta.SelectedIndex = 0;

            gridPagamentos.Enabled = true;
           
            // Runs after the accounts are loaded. It resets the flags again and finishes with
            // AtualizaSaldo, so the labels match the empty grid.
            PreparaGrid();

            this.Refresh();
        }       

        /// <summary>
        /// Returns true when the settlement date is today. For any other date the user is asked,
        /// and only a No answer returns false.
        /// </summary>
        private Boolean ValidaData()
        {
            Boolean retorno = true;

            if (dateTimePicker1.Value.Date != DateTime.Today.Date)
            {
                if (DialogResult.Yes == MessageBox.Show("A data da baixa não corresponde à data do computador!\nDeseja continuar assim mesmo?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    retorno = true;
                }
                else {
                    retorno = false;
                }
            }
            else
            {
                retorno = true;
            }

            return retorno;
        }

        /// <summary>
        /// Adds up the totals of the selected rows in dt_forma_pgto whose forma_pgto matches the
        /// payment kind in the current row of gridPagamentos, and puts the sum in txt_valor. For
        /// example, selected rows of 40.00 and 60.50 give "100.50".
        /// </summary>
        private void Soma_grid()
        { 
            decimal soma = 0;
            grid_forma_pagto.EndEdit();
            selecionados_bindingSource.EndEdit();
             
            for (int i = 0; i < dt_forma_pgto.Rows.Count; i++)
            {
                // Needs a current row in gridPagamentos and Int32 and bool values in these cells;
                // a DBNull or a different type makes the unboxing casts throw
                // InvalidCastException.
                if ((int)dt_forma_pgto.Rows[i]["forma_pgto"] == (int)gridPagamentos.CurrentRow.Cells[0].Value)
                {
                    if ((bool)dt_forma_pgto.Rows[i]["selecionado_pgto"])
                    {
                        soma = soma + Convert.ToDecimal(dt_forma_pgto.Rows[i]["total"]);
                    }
                }
            }

            txt_valor.Text = soma.ToString("n2");            
        }

        /// <summary>
        /// Adds the interest entry for one title: a corrente row with historico_id 10 under the
        /// title's conta_juro, plus two contrapartida rows linking it to NumeroComum. The tipo
        /// argument is stored as given.
        /// </summary>
        private void Juros(DataRow dr_titulo_juro, Int32 nro_comum, Int32 tipo)
        {
            comandos_sql ocomandos_sql = new comandos_sql();

            // Rows[0] is read later for nome_conta, so a conta_juro with no matching account in
            // this company throws there.
            DataTable dtContaDescricao = ocomandos_sql.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id =" + Empresa_id + " AND auxiliar=" + Convert.ToInt64(dr_titulo_juro["conta_juro"]).ToString()).Tables[0];

            DataTable dt_emp_ult_regs = ocomandos_sql.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];

            // Entry numbers come from the company counter in empresa_parametro item 19. It is
            // incremented in the database in one statement, and the new value becomes this entry's
            // number. For example, a stored 1500 yields entry 1500 → 1501, and 1501 is what the
            // database keeps.

            Int32 contador = (int)dt_emp_ult_regs.Rows[0]["campo_valor"];

            dataset.dts1.correnteRow dr_corrente_juro = dts1.corrente.NewcorrenteRow();
            dr_corrente_juro.empresa_id = Empresa_id;
            dr_corrente_juro.historico_id = 10;
            // The sign depends on historico_id: with 2 the interest is negated, for example 12.50
            // becomes -12.50; any other value keeps it positive. The (double) unboxing requires
            // juro to be stored as a double.
            dr_corrente_juro.valor = historico_id == 2 ? (double)dr_titulo_juro["juro"] * -1: (double)dr_titulo_juro["juro"];
            dr_corrente_juro.data = dateTimePicker1.Value;
            dr_corrente_juro.status = true;
            dr_corrente_juro.complemento = txtComplemento.Text;
            dr_corrente_juro.caixa_id = -1;
            dr_corrente_juro.auxiliar_conta = Convert.ToInt64(dr_titulo_juro["conta_juro"]);
            dr_corrente_juro.diversos_id = (int)dr_titulo_juro["diversos_id"];
            dr_corrente_juro.auxiliar_centrocusto = 0;
            dr_corrente_juro.historico = Historico;
            // Two-digit hour and minute, for example 9:05 becomes "09:05".
            dr_corrente_juro.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            dr_corrente_juro.nome_conta = dtContaDescricao.Rows[0]["descricao"].ToString();
            dr_corrente_juro.lancamento = DateTime.Now;
            dr_corrente_juro.numero = (int)dt_emp_ult_regs.Rows[0]["campo_valor"];
            dr_corrente_juro.tipo = tipo;
            dr_corrente_juro.numero_banco = 0;
            dr_corrente_juro.cartao = 0;
            dr_corrente_juro.operacao = 0;
            dr_corrente_juro.convenio_id = Convert.ToInt64(dr_titulo_juro["convenio_id"]);
            dr_corrente_juro.pedido = (int)dr_titulo_juro["pedido"];
            dr_corrente_juro.contra = false;
            dr_corrente_juro.situacao = true;
            dr_corrente_juro.titulo = (long)dr_titulo_juro["record_id_titulo"];
            // Stores the number of selected titles, cast to short; rows marked deleted but not yet
            // accepted are counted too.
            dr_corrente_juro.baixa = (short)dt_selecionados.Rows.Count;
            dr_corrente_juro.numero = contador;
            dr_corrente_juro.nrocomum = NumeroComum;

            dts1.corrente.Rows.Add(dr_corrente_juro);

            // The pair links the entry both ways. With NumeroComum 800 and contador 812 it writes
            // (conta 800, contra 812) and (conta 812, contra 800), both with nrocomum 800, so a
            // lookup from either number finds the other.
            dataset.dts1.contrapartidaRow dr_contrapartida1 = dts1.contrapartida.NewcontrapartidaRow();
            dr_contrapartida1.empresa_id = Empresa_id;
            dr_contrapartida1.conta = NumeroComum;
            dr_contrapartida1.contra = contador;
            dr_contrapartida1.nrocomum = NumeroComum;

            dts1.contrapartida.Rows.Add(dr_contrapartida1);

            dataset.dts1.contrapartidaRow dr_contrapartida2 = dts1.contrapartida.NewcontrapartidaRow();
            dr_contrapartida2.empresa_id = Empresa_id;
            dr_contrapartida2.conta = contador;
            dr_contrapartida2.contra = NumeroComum;
            dr_contrapartida2.nrocomum = NumeroComum;

            dts1.contrapartida.Rows.Add(dr_contrapartida2);

        }

        /// <summary>
        /// Same steps as Juros, but for the title's discount: historico_id 11, account
        /// conta_desconto, and the opposite sign rule.
        /// </summary>
        private void Descontos(DataRow dr_titulo_desconto, Int32 nro_comum, Int32 tipo)
        {
            comandos_sql ocomandos_sql = new comandos_sql();

            DataTable dtContaDescricao = ocomandos_sql.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id =" + Empresa_id + " AND auxiliar=" + Convert.ToInt64(dr_titulo_desconto["conta_desconto"]).ToString()).Tables[0];

            DataTable dt_emp_ult_regs = ocomandos_sql.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];

            Int32 contador = (int)dt_emp_ult_regs.Rows[0]["campo_valor"];

            dataset.dts1.correnteRow dr_corrente_desconto = dts1.corrente.NewcorrenteRow();
            dr_corrente_desconto.empresa_id = Empresa_id;
            dr_corrente_desconto.historico_id = 11;
            // The opposite of the interest rule: a discount of 5.00 stays +5.00 when historico_id
            // is 2 and becomes -5.00 otherwise.
            dr_corrente_desconto.valor = historico_id == 2 ? (double)dr_titulo_desconto["desconto"] : (double)dr_titulo_desconto["desconto"] * -1;
            dr_corrente_desconto.data = dateTimePicker1.Value;
            dr_corrente_desconto.status = true;
            dr_corrente_desconto.complemento = txtComplemento.Text;
            dr_corrente_desconto.caixa_id = -1;
            dr_corrente_desconto.auxiliar_conta = Convert.ToInt64(dr_titulo_desconto["conta_desconto"]);
            dr_corrente_desconto.diversos_id = (int)dr_titulo_desconto["diversos_id"];
            dr_corrente_desconto.auxiliar_centrocusto = 0;
            dr_corrente_desconto.historico = Historico;
            dr_corrente_desconto.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            dr_corrente_desconto.nome_conta = dtContaDescricao.Rows[0]["descricao"].ToString();
            dr_corrente_desconto.lancamento = DateTime.Now;
            dr_corrente_desconto.numero = (int)dt_emp_ult_regs.Rows[0]["campo_valor"];
            dr_corrente_desconto.tipo = tipo;
            dr_corrente_desconto.numero_banco = 0;
            dr_corrente_desconto.cartao = 0;
            dr_corrente_desconto.operacao = 0;
            dr_corrente_desconto.convenio_id = Convert.ToInt64(dr_titulo_desconto["convenio_id"]);
            dr_corrente_desconto.pedido = (int)dr_titulo_desconto["pedido"];
            dr_corrente_desconto.contra = false;
            dr_corrente_desconto.situacao = true;
            dr_corrente_desconto.titulo = (long)dr_titulo_desconto["record_id_titulo"];
            dr_corrente_desconto.baixa = (short)dt_selecionados.Rows.Count;
            dr_corrente_desconto.numero = contador;
            dr_corrente_desconto.nrocomum = NumeroComum;

            dts1.corrente.Rows.Add(dr_corrente_desconto);

            dataset.dts1.contrapartidaRow dr_contrapartida1 = dts1.contrapartida.NewcontrapartidaRow();
            dr_contrapartida1.empresa_id = Empresa_id;
            dr_contrapartida1.conta = NumeroComum;
            dr_contrapartida1.contra = contador;
            dr_contrapartida1.nrocomum = NumeroComum;

            dts1.contrapartida.Rows.Add(dr_contrapartida1);

            dataset.dts1.contrapartidaRow dr_contrapartida2 = dts1.contrapartida.NewcontrapartidaRow();
            dr_contrapartida2.empresa_id = Empresa_id;
            dr_contrapartida2.conta = contador;
            dr_contrapartida2.contra = NumeroComum;
            dr_contrapartida2.nrocomum = NumeroComum;

            dts1.contrapartida.Rows.Add(dr_contrapartida2);
        }

        /// <summary>
        /// Adds one caixa_movimento row for a single payment against the account conta_baixa, using
        /// the entry numbers passed in by the caller.
        /// </summary>
        private void gera_caixa_movimento(Int64 conta_baixa, Int32 forma_pagto, decimal valor_, string banco, string agencia, string conta, string cheque, DateTime vencimento, int numero, int nrocomum)
        {            
            // With historico_id 3 the amount is stored negated, for example 150.00 becomes
            // -150.00.
            if (historico_id == 3) valor_ *= -1;

            DataRow dr_caixa = dts1.caixa_movimento.NewRow();
            dr_caixa["caixa_id"] = -1;
            dr_caixa["tipo"] = forma_pagto;
            // Only when forma_pagto is 4 are the passed due date and the bank, branch, account and
            // number fields kept. Every other kind gets the settlement date and "0" in those
            // fields.
            dr_caixa["vencimento"] = forma_pagto == 4 ? vencimento : this.dateTimePicker1.Value;
            dr_caixa["pedido"] = 0;
            dr_caixa["uso"] = 4;
            dr_caixa["banco"] = forma_pagto == 4 ? banco : "0";
            dr_caixa["agencia"] = forma_pagto == 4 ? agencia : "0";
            dr_caixa["conta"] = forma_pagto == 4 ? conta : "0";
            dr_caixa["cheque"] = forma_pagto == 4 ? cheque : "0";
            dr_caixa["parcela"] = 1;
            dr_caixa["parcelas"] = 1;
            dr_caixa["linha_digitavel"] = "";
            dr_caixa["codigo_barra"] = "";
            dr_caixa["juros_dia"] = 0;
            dr_caixa["nosso_numero"] = "";
            dr_caixa["historico"] = this.historico_id;
            dr_caixa["convenio_id"] = 0;
            // Needs at least one selected title, because Rows[0] is read here and again for titulo
            // below. With several clients, the party fields fall back to zeros and a generic name.
            dr_caixa["cnpj_cic"] = !clientes_multiplos ? dt_selecionados.Rows[0]["cgc_cic"] : 0;
            dr_caixa["valor"] = valor_;
            dr_caixa["auxiliar"] = conta_baixa;
            dr_caixa["diversos_id"] = !clientes_multiplos ? dt_selecionados.Rows[0]["diversos_id"] : 0;
            dr_caixa["nome_conta"] = !clientes_multiplos ? dt_selecionados.Rows[0]["nome_conta"] : "DIVERSOS " + Historico + "S";
            dr_caixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            dr_caixa["nota"] = 0;
            dr_caixa["cupom"] = 0;
            // data records the time the row was built, while vencimento above uses the chosen
            // date.
            dr_caixa["data"] = System.DateTime.Now;
            dr_caixa["status"] = false;
            dr_caixa["numero"] = numero;
            dr_caixa["nrocomum"] = nrocomum;
            dr_caixa["empresa_id"] = Empresa_id;
            dr_caixa["titulo"] = dt_selecionados.Rows[0]["titulo"];
            dr_caixa["nome_rede"] = ""; 
            dr_caixa["nome_administradora"] = ""; 
            dr_caixa["datalimitedesconto"] = System.DateTime.Now; 
            dr_caixa["percentual_titulo"] = 0; 
            dr_caixa["modelo_nota"] = 0;
            dts1.caixa_movimento.Rows.Add(dr_caixa);
        }
    }
}
