/*
 * Builds and edits the installment rows (caixa_movimento) for an order opened from one of two
 * calling forms, Ge_76_00 or Ge_79_00, reading and writing their static fields for discount,
 * percentage, parcel count and rows. On load, inicializando copies the caller's rows and discount,
 * MontaPlanos picks the default mode and fills the plan list, and btnGerar_Click regenerates the
 * grid in the checked mode: plan, equal parcels, fixed day or cash. Each generation clears the
 * rows, lets especificos add a tax row or deduct taxes, splits ValorAtual evenly, and then
 * CalculaValor moves the rounding gap into one row. Editing the discount revalidates and
 * regenerates the grid. Closing or saving compares the grid total with the current total before
 * copying rows back to the caller. Saving also runs the credit and block check and spreads the
 * discount over the order items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Payment plan form; it depends on the calling form's statics and on the order tables in
    /// financeiro.Ge_23_23.ge_23_00.dts4, whose pedido table needs a first row for cliente_id,
    /// pedido and plano_pagamento_id.
    /// </summary>
    public class Fa_10_11 : Meus_Controles.Form_pai2
    {

        //***********Declaração das Variaveis *****
        private int parcelas_criadas = 0;
        /// <summary>
        /// Company id read from the settings; it filters every query and selects the
        /// company-specific branches in especificos, desconto_pedido_item and CalculaValor.
        /// </summary>
        private int Empresa;
        /// <summary>
        /// Installment count of the current plan or fixed-day generation; it is passed to
        /// especificos and used as the divisor for each installment.
        /// </summary>
        private int Linhas;
        /// <summary>
        /// ValorPedido is the gross amount (the order total plus the caller's discount); ValorAtual
        /// is ValorPedido minus the discount, further reduced by especificos before the split;
        /// total and diferenca are the working sums of CalculaValor.
        /// </summary>
        private double ValorPedido, ValorAtual, valor_prestacao, total, diferenca, soma, DiferencaTitulo;
        /// <summary>
        /// Running month and year of the fixed-day loop; the month wraps from 13 back to 1 and
        /// bumps the year.
        /// </summary>
        private int mes, ano;
        /// <summary>
        /// Plan number taken from the last condition row matched for a plan in MontaPlanos and
        /// written into its dsPlanos row.
        /// </summary>
        private short Plano;
        /// <summary>
        /// Written into nome_conta on every generated row.
        /// </summary>
        private string nome_cliente = null;
        /// <summary>
        /// Written into cnpj_cic on every row; the value 99999 switches on the checks in
        /// verifica_consumidor.
        /// </summary>
        private string cnpj_cpf = null;
        /// <summary>
        /// Name of the calling form; every branch tests it against "Ge_76_00", so any other value
        /// is treated as Ge_79_00.
        /// </summary>
        private string form_;
        /// <summary>
        /// Slash-joined due-day list of one plan, built in MontaPlanos.
        /// </summary>
        private string _Condicao;
        /// <summary>
        /// Static handle to the most recently constructed instance.
        /// </summary>
        public static Fa_10_11 PlanoPagamento;
        /// <summary>
        /// Tax amount that especificos removed from ValorAtual without adding a row; it is 0 when
        /// nothing was deducted.
        /// </summary>
        private double valorImpostos = 0;
        /// <summary>
        /// Set to false by every mode that generates rows, even when the value is 0 and no rows are
        /// built.
        /// </summary>
        public bool sairZerado = true;
        /// <summary>
        /// Set to true when a mode builds rows.
        /// </summary>
        public bool alterou = false;
        /// <summary>
        /// While true, closing the form runs fechando_form; btnAtualiza_Click clears it so its own
        /// Close does not repeat that check.
        /// </summary>
        public bool verifica_fechamento = true;
        /// <summary>
        /// Set by verifica_consumidor and cleared again by the reset path in fechando_form.
        /// </summary>
        public bool consumidor_parcelado = false;
        /// <summary>
        /// Result of VerificaBloqueioLimite; btnAtualiza_Click saves only while it is false.
        /// </summary>
        public bool Bloqueio = false;
        /// <summary>
        /// Once true, VerificaBloqueioLimite skips the overdue and credit checks for non-cash
        /// plans.
        /// </summary>
        public bool liberar = false;
        private bool liberando = false; // the password panel opened by Liberar; liberar is set once its password is right
        /// <summary>
        /// Shared helper for the queries in MontaPlanos and VerificaBloqueioLimite.
        /// </summary>
        private comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Row of company parameter 67, whose campo_valor chooses the default mode.
        /// </summary>
        DataTable TipoPlano = new DataTable();
        /// <summary>
        /// data1 is the start date or the running due date of a generation, and data2 the due date
        /// of one plan condition.
        /// </summary>
        DateTime data1 = new DateTime();
        DateTime data2 = new DateTime();
        //***********Fim declaração das Variaveis *****

        private ToolStrip toolStrip1;
        private ToolStripButton btnAtualiza;
        private ToolStripSeparator toolStripSeparator1;
        private BindingSource caixamovimentoBindingSource;
        private Label label_totalAtual;
        private Label label_desconto;
        private Label label_totalOriginal;
        private Label label4;
        private Label label1;
        private Label label2;
        private Label label6;
        private Label label5;
        private Meus_Controles.TextBox_Monetario txtPercentualDesconto;
        private Meus_Controles.TextBox_Monetario txtValorDesconto;
        private Label label9;
        /// <summary>
        /// Shows caixa_movimento through caixamovimentoBindingSource; parcela is read-only, and
        /// vencimento and valor can be edited.
        /// </summary>
        private Meus_Controles.Grid3 grid31;
        private Label label_total_grid;
        private Label label10;
        /// <summary>
        /// Holds dsPlanos only; it is the data source of comboPlano.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// One row per payment plan: plano (short, the combo value), parcelas (the day list shown)
        /// and record_id.
        /// </summary>
        private DataTable dsPlanos;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private Meus_Controles.Button_2 btnGerar;
        private Panel panel1;
        private Panel panel2;
        private RadioButton radioParcelas;
        private RadioButton radioDiaFixo;
        private RadioButton radioPlano;
        private Panel panel4;
        /// <summary>
        /// Three-digit mask; holds the parcel count for equal-parcel mode and is also written back
        /// to the caller as parcelas.
        /// </summary>
        private MaskedTextBox txtCondicao;
        /// <summary>
        /// Two-digit mask; number of days between equal parcels.
        /// </summary>
        private MaskedTextBox txtIntervalo;
        /// <summary>
        /// Three-digit mask; installment count for fixed-day mode.
        /// </summary>
        private MaskedTextBox txtParcelas_dia;
        /// <summary>
        /// Two-digit mask; day of the month for fixed-day mode.
        /// </summary>
        private MaskedTextBox txtDiaFixo;
        private Label label3;
        private Label label11;
        /// <summary>
        /// Shows the day list of each plan and returns its plan number as SelectedValue.
        /// </summary>
        private ComboBox comboPlano;
        /// <summary>
        /// When ticked, generation starts from dateInicio instead of today.
        /// </summary>
        private CheckBox ckInicio;
        private DateTimePicker dateInicio;
        private Label label7;
        private Label label8;
        private Label label12;
        private Label label13;
        private Panel panel5;
        /// <summary>
        /// dts1.caixa_movimento is the working copy of the installment rows shown in the grid.
        /// </summary>
        private dataset.dts1 dts1;        
        /// <summary>
        /// dts3.empresa_senhas feeds comboUsuario on the password panel.
        /// </summary>
        private dataset.dts3 dts3;
        /// <summary>
        /// dts4 holds the plans and their conditions loaded by MontaPlanos.
        /// </summary>
        private dataset.dts4 dts4;
        private DataGridViewTextBoxColumn parceladataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vencimentodataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valor;
        private System.Data.DataColumn record_id;
        private System.ComponentModel.IContainer components = null;
        private RadioButton radioAvista;
        private Label label14;
        /// <summary>
        /// Customer data panel with credit limit, block flag and reason; VerificaBloqueioLimite
        /// shows it when it blocks the save.
        /// </summary>
        private Meus_Controles.PainelGradiente painelDadosCliente;
        /// <summary>
        /// User and password panel opened by Salvar or Liberar and handled by btnOk_Click.
        /// </summary>
        private Panel panelUserSenha;
        private PictureBox btnFecharGerente;
        private Meus_Controles.Button_2 btnOk;
        private Meus_Controles.TextBox_global txtSenha;
        private ComboBox comboUsuario;
        private Label label15;
        private Label label16;
        private Meus_Controles.Button_2 btnLiberar;
        private Panel panel7;
        private PictureBox btnFechar;
        private Label label17;
        private Meus_Controles.Button_2 btnSalvar;
        private Panel panel11;
        /// <summary>
        /// Credit limit compared with the client's open balance plus this order; 0 disables that
        /// comparison.
        /// </summary>
        private Meus_Controles.TextBox_Monetario txtLimite_credito;
        private ComboBox cbPlano;
        private Label label18;
        private Label label19;
        private Panel panel6;
        private TextBox txtMotivoBloqueio;
        private Label label20;
        private PictureBox pictureBox2;
        /// <summary>
        /// When ticked, VerificaBloqueioLimite blocks every non-cash save until it is released.
        /// </summary>
        private CheckBox ckBloqueio;
        private PictureBox btnDadosCliente;
        public Meus_Controles.GroupBoxCustom panel3;

        /// <summary>
        /// total_ is the order total after the discount; formulario must name the calling form,
        /// whose statics are read from here on.
        /// </summary>
        public Fa_10_11(string formulario, double total_, string nome_cliente_, string cnpj_cpf_)
        {
            // Records this instance in the static handle before anything else runs.
            PlanoPagamento = this;

            InitializeComponent();

            // The company id comes from the application settings, not from the caller.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            this.nome_cliente = nome_cliente_;
            this.cnpj_cpf = cnpj_cpf_;
            form_ = formulario;
            painelDadosCliente.Location = new Point(56, 121);
            // The caller's current discount is added back, so ValorPedido is the gross amount: a
            // total_ of 90 with a discount of 10 gives 100.
            double desc = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.valor_desconto : nota.Ge_79_00.frmGe_79_00.valor_desconto;
            ValorPedido = (total_)+ desc; 
            // Credit limit, block flag and reason come from the first row of the caller's
            // ClienteEnderecotelefone table; the Ge_79_00 path leaves the defaults when that table
            // is empty.
            if (form_ == "Ge_79_00")
            {
                if(nota.Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows.Count > 0)
                {
                    ckBloqueio.Checked = Convert.ToBoolean(nota.Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["bloqueio"]);
                    txtMotivoBloqueio.Text = nota.Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["motivo_bloqueio"].ToString();
                    txtLimite_credito.Text = Convert.ToDouble(nota.Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["limite_credito"]).ToString("n2");
                }
            }
            else
            {
                // This path reads row 0 directly, so the Ge_76_00 caller must already have a
                // client row loaded.
                ckBloqueio.Checked = Convert.ToBoolean(nota.Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["bloqueio"]);
                txtMotivoBloqueio.Text = nota.Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["motivo_bloqueio"].ToString();
                txtLimite_credito.Text = Convert.ToDouble(nota.Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["limite_credito"]).ToString("n2");
            }            
        }
        /// <summary>
        /// Load fills and generates the grid first, then radioDiaFixo_Click enables only the inputs
        /// of whichever radio MontaPlanos checked.
        /// </summary>
        private void Fa_10_11_Load(object sender, EventArgs e)
        {

            // Everything the form shows is derived in here.
            inicializando();
            // Reused as a plain call; it only reads the radio states, so sender and e are
            // irrelevant.
            radioDiaFixo_Click(sender, e);
            
        }
        /// <summary>
        /// Recebe os valores do formulario de origem e gera texto se existem desconto CFO, e Valor do desconto e Percentual Desconto
        /// </summary>
        private void inicializando()
        {
            // Copies the caller's rows and discount, shows totals, then loads plans and generates
            // once; fechando_form calls it again after a reset.
            double desconto = 0;
            if (form_ == "Ge_76_00")
            {
                // Merging the caller's caixa_movimento lets a reopened plan show its existing rows
                // until generation replaces them.
                dts1.caixa_movimento.Merge(nota.Ge_76_00.frmGe_76_00.dts1.caixa_movimento);
                desconto = nota.Ge_76_00.frmGe_76_00.valor_desconto;
                // ValorAtual starts as the gross amount minus the caller's discount, which equals
                // the total_ given to the constructor.
                ValorAtual = ValorPedido - desconto;
            }
            else
            {
                dts1.caixa_movimento.Merge(nota.Ge_79_00.frmGe_79_00.dts1.caixa_movimento);
                desconto = nota.Ge_79_00.frmGe_79_00.valor_desconto;
                ValorAtual = ValorPedido - desconto;
                // With the caller's manual calculation ticked, both discount boxes are locked, so
                // the discount cannot change here.
                if (nota.Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked)
                {
                    txtValorDesconto.Enabled = false;
                    txtPercentualDesconto.Enabled = false;
                }
            }            
            // The percentage is rebuilt from the amount: a discount of 10 on 100 gives 10.00; it
            // is rounded to two places and stored on the caller.
            if (form_ == "Ge_76_00")
            {
                nota.Ge_76_00.frmGe_76_00.percentual_desconto = Math.Round(((desconto * 100) / ValorPedido), 2);
            }
            else
            {
                // A zero gross amount gives a percentage of 0 instead of a division.
                if (ValorPedido != 0)
                    nota.Ge_79_00.frmGe_79_00.percentual_desconto = Math.Round(((desconto * 100) / ValorPedido), 2);
                else
                    nota.Ge_79_00.frmGe_79_00.percentual_desconto = 0;
            }

            // The parcel box starts with the caller's stored count.
            txtCondicao.Text = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.parcelas.ToString() : nota.Ge_79_00.frmGe_79_00.parcelas.ToString();
            label_totalOriginal.Text = ValorPedido.ToString("n2");
            label_totalAtual.Text = ValorAtual.ToString("n2");
            label_desconto.Text = desconto.ToString("n2");
            txtValorDesconto.Text = desconto.ToString("n2");
            txtPercentualDesconto.Text = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.percentual_desconto.ToString() : nota.Ge_79_00.frmGe_79_00.percentual_desconto.ToString();
            // Tag keeps the percentage text; txtValor_Validating later stores the unrounded value
            // there.
            txtPercentualDesconto.Tag = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.percentual_desconto.ToString() : nota.Ge_79_00.frmGe_79_00.percentual_desconto.ToString();  
            // With one existing row, that row is set to the full gross amount; an empty table
            // shows a grid total of 0,00.
            if(dts1.caixa_movimento.Rows.Count >0)
            {
                if (dts1.caixa_movimento.Rows.Count == 1)
                    dts1.caixa_movimento.Rows[0]["valor"] = ValorPedido.ToString("n2");                
                grid31.Refresh();               
                calcula_grid();
            }
            else
                label_total_grid.Text = "0,00";           
            // Plans must be loaded and the mode chosen before generating, because btnGerar_Click
            // reads the radios and the combo.
            MontaPlanos();
            // Generates at once, replacing the merged rows whenever the chosen mode builds rows.
            btnGerar_Click(new Object(), new EventArgs());
        }

        /// <summary>
        /// Chooses the default mode and fills dsPlanos with one row per plan that has conditions.
        /// </summary>
        private void MontaPlanos()
        {
            #region "TIPO PARCELAMENTO"
            try
            {

                // A plan already stored on the order forces plan mode; otherwise parameter 67
                // decides.
                if (System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["plano_pagamento_id"]) > 0)
                {
                    radioPlano.Checked = true;
                }
                else
                {
                    // campo_valor 1 selects plan mode, 2 equal parcels, 3 fixed day (the day comes
                    // from campo_string) and 4 cash; any other value leaves the designer default,
                    // plan mode.
                    TipoPlano = sql_.RetornaDataSet(" SELECT *" +
                                                    " FROM  empresa_parametro" +
                                                    " WHERE empresa_id=" + Empresa.ToString() +
                                                    "  AND  item=67").Tables[0];//plano pagamento
                    if ((int)TipoPlano.Rows[0]["campo_valor"] == 1)
                    {
                        radioPlano.Checked = true;
                    }
                    if ((int)TipoPlano.Rows[0]["campo_valor"] == 2)
                    {
                        radioParcelas.Checked = true;
                    }
                    if ((int)TipoPlano.Rows[0]["campo_valor"] == 3)
                    {

                        radioDiaFixo.Checked = true;
                        txtDiaFixo.Text = TipoPlano.Rows[0]["campo_string"].ToString();
                    }
                    if ((int)TipoPlano.Rows[0]["campo_valor"] == 4)
                    {
                        radioAvista.Checked = true;
                    }
                }

            }
            catch (Exception erro)
            {
                // Any failure here, such as a missing parameter row or a non-int value, shows the
                // message and goes on to load the plans.
                System.Windows.Forms.MessageBox.Show("Empresa não possui parâmetro - Tipo Plano Pagamento - 67 !!!" + "\n Favor entrar em contato com a Welnozo !!!" + "\n\n" + erro.Message);
            }
            #endregion "TIPO PARCELAMENTO"

            #region "PLANOS DE PAGAMENTOS"
            // Both tables are cleared before the merge so they hold only this company's plans.
            dts4.planos_condicoes.Clear();
            dts4.planos_condicoes.Merge(sql_.RetornaDataSet("SELECT * FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa.ToString()).Tables[0]);

            dts4.planos_pagamento.Clear();//primeiro ele limpa tabela
            dts4.planos_pagamento.Merge(sql_.RetornaDataSet("SELECT record_id, empresa_id, plano, CAST(juro AS double precision) AS juro,  CAST(desconto AS double precision) AS desconto, web FROM planos_pagamento WHERE empresa_id = " + Empresa.ToString() + " ORDER BY plano").Tables[0]);

            _Condicao = "";
            // With no conditions at all, plan mode cannot be chosen.
            if (dts4.planos_condicoes.Rows.Count == 0)
            {
                comboPlano.Enabled = false;//deixar desabilitado o combo plano
                radioPlano.Enabled = false;//deixar desabilitado o combo plano
            }
            else
            {
                // For each plan, the days of its conditions are joined: days 30, 60 and 90 give
                // "/30/60/90", stored as "30/60/90".
                for (int jj = 0; jj < dts4.planos_pagamento.Rows.Count; jj++)
                {
                    _Condicao = "";
                    for (int jjj = 0; jjj < dts4.planos_condicoes.Rows.Count; jjj++)
                        if (dts4.planos_pagamento.Rows[jj]["record_id"].ToString().Trim() == dts4.planos_condicoes.Rows[jjj]["plano_id"].ToString().Trim())
                        {
                            _Condicao = _Condicao + "/" + dts4.planos_condicoes.Rows[jjj]["dias"].ToString();
                            // The joined query carries the plan number on each condition row; the
                            // last match wins.
                            Plano = (short)dts4.planos_condicoes.Rows[jjj]["plano"];
                        }

                    // Plans without any condition get no row and never appear in the combo.
                    if (!string.IsNullOrEmpty(_Condicao))
                    {
                        DataRow _newRow = dsPlanos.NewRow();

                        _newRow["plano"] = Plano;

                        // Substring(1) drops the leading slash.
                        _newRow["parcelas"] = _Condicao.Substring(1); ;

                        _newRow["record_id"] = dts4.planos_pagamento.Rows[jj]["record_id"];

                        dsPlanos.Rows.Add(_newRow);
                    }
                } //tabela de planos de pagamentos parcelamentos 

                
                if (System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["plano_pagamento_id"]) > 0)
                {
                    // Selects the order's stored plan by matching record_id, then sets the combo
                    // by plan number.
                    for (int jj = 0; jj < dsPlanos.Rows.Count; jj++)
                        if (System.Convert.ToInt32(dsPlanos.Rows[jj]["record_id"]) ==
                        System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["plano_pagamento_id"]))
                            comboPlano.SelectedValue = System.Convert.ToInt16(dsPlanos.Rows[jj]["plano"]); // o tipo da coluna plano: o combo do Mono não converte o valor procurado
                }
            }


            #endregion "PLANOS DE PAGAMENTOS"
        }

        /// <summary>
        /// Gera Grid se existem parcelas com base nos valores do formulario de origem e nos que o formulario atual (Plano de Pagamento)
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Each generation rebuilds from zero: no extra rows yet, and ValorAtual is recomputed
            // from the discount box.
            parcelas_criadas = 0;
            // An empty discount box counts as 0.
            double desconto = Convert.ToDouble(txtValorDesconto.Text.Length == 0 ? "0" : txtValorDesconto.Text);
            ValorAtual = ValorPedido - desconto;

            #region "FORMATO PARCELAMENTO"

            // The radios are exclusive, so at most one of the four regions below builds rows.
            if (radioParcelas.Checked)
            {
                // Both the count and the interval must be positive; int.Parse throws on blank
                // masked text.
                if ((int.Parse(txtCondicao.Text) > 0) && (int.Parse(txtIntervalo.Text) > 0))
                {
                    alterou = true;
                    sairZerado = false;

                    // Second check of the parcel count before rows are built; otherwise a
                    // zero-value message is shown.
                    if (txtCondicao.Text.Trim(new char[] { '_' }) != " " && Convert.ToInt32(txtCondicao.Text) > 0)
                    {
                        int _numero_parcela = 1;
                        int j = 0;
                        int z = 0;

                        // The rows are cleared before especificos, because especificos may add the
                        // tax row first.
                        dts1.caixa_movimento.Rows.Clear();
                        // especificos may lower ValorAtual, so it has to run before the split
                        // below.
                        especificos(Convert.ToInt32(txtCondicao.Text));// verificar processo específicos que alteram valor total e parcelas
                        desconto_pedido_item();
                        // Even split rounded to cents: 100 in 3 parcels gives 33.33 each, and
                        // CalculaValor later moves the missing 0.01.
                        valor_prestacao = Math.Round((ValorAtual / Convert.ToInt32(txtCondicao.Text)), 2);

                        // Flags on the calling form that its plan was rebuilt.
                        if (form_ == "Ge_76_00")
                            nota.Ge_76_00.frmGe_76_00.limpou_plano = true;
                        else
                            nota.Ge_79_00.frmGe_79_00.limpou_plano = true;

                        // With a start date, the first due date is that date and each later one
                        // adds the interval; without it, the first is today plus the interval. For
                        // example, interval 30 and 3 parcels fall 30, 60 and 90 days after today.
                        if (ckInicio.Checked)
                        {
                            data1 = dateInicio.Value;
                        }
                        else
                        {
                            data1 = System.DateTime.Today;
                        }

                        for (short _somar_datas = 0; _somar_datas < System.Convert.ToInt32(txtCondicao.Text); _somar_datas++)
                        {
                            if (ckInicio.Checked)
                            {
                                if (_somar_datas > 0)
                                {
                                    data1 = data1.AddDays(double.Parse(txtIntervalo.Text));
                                }
                            }
                            else
                            {
                                data1 = data1.AddDays(double.Parse(txtIntervalo.Text));
                            }

                            DataRow row = dts1.caixa_movimento.NewRow();
                            // With one tax row added, the installments are numbered 2 to n+1.
                            row["parcela"] = _numero_parcela + parcelas_criadas;
                            if (ckInicio.Checked && _somar_datas == 0)
                            {
                                row["vencimento"] = dateInicio.Value;
                            }
                            else
                            {
                                row["vencimento"] = data1;
                            }
                            row["valor"] = valor_prestacao;
                            row["auxiliar"] = 0;
                            // The installment is tied to the order's client.
                            row["diversos_id"] = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
                            row["nota"] = 0;
                            row["cupom"] = 0;
                            row["status"] = false;
                            row["numero"] = 0;
                            row["nrocomum"] = -1;
                            row["titulo"] = 0;
                            row["caixa_id"] = -1;
                            row["empresa_id"] = this.Empresa;
                            row["banco"] = 0;
                            row["agencia"] = 0;
                            row["conta"] = 0;
                            row["cheque"] = 0;
                            row["pedido"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                            row["uso"] = 1;
                            // The total count includes any rows especificos added.
                            row["parcelas"] = System.Convert.ToInt32(txtCondicao.Text) + parcelas_criadas;
                            row["nome_conta"] = this.nome_cliente;
                            row["historico"] = 1;
                            row["linha_digitavel"] = -1;
                            row["juros_dia"] = 0;
                            row["nosso_numero"] = -1;
                            row["cnpj_cic"] = cnpj_cpf;
                            row["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                            row["convenio_id"] = 0;
                            row["codigo_barra"] = -1;
                            row["data"] = DateTime.Now;
                            row["modelo_nota"] = 0;

                            // A single parcel due today is tipo 1; every other row is tipo 5
                            // (saving turns rows due today into 1 as well).
                            if (System.Convert.ToInt32(txtCondicao.Text) == 1 & System.Convert.ToDateTime(row["vencimento"]) == DateTime.Today)
                                row["tipo"] = 1;
                            else
                                row["tipo"] = 5;

                            dts1.caixa_movimento.Rows.Add(row);
                            data1.AddMonths(z);
                            j++;
                            _numero_parcela++;
                            z++;
                        }

                        // Balancing must happen before calcula_grid so the total label shows the
                        // adjusted sum.
                        CalculaValor();  //Calcula os ajustes para q a soma das parcelas seja igual ao total a prazo            
                        calcula_grid(); // total de todas as parcelas do grid     
                        // The chosen parcel count is stored back on the calling form.
                        if (form_ == "Ge_76_00")
                        {
                            nota.Ge_76_00.frmGe_76_00.parcelas = System.Convert.ToInt32(txtCondicao.Text);
                        }
                        else
                        {
                            nota.Ge_79_00.frmGe_79_00.parcelas = System.Convert.ToInt32(txtCondicao.Text);
                        }
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("Não é possíel fazer um lançamento de valor 0",
                            "Atenção...", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);
                }
               else
                  System.Windows.Forms.MessageBox.Show("Número de parcelas não permitido !",
                        "Atenção...", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
            }

            #endregion "FORMATO PARCELAMENTO"

            #region "PLANO DE PAGAMENTO"

            // Plan mode sets the flags before checking the value, so they change even when nothing
            // is built.
            if (radioPlano.Checked)
            {
                alterou = true;
                sairZerado = false;
                // A value of 0 or less only shows a message and leaves the grid untouched.
                if (Convert.ToDouble(ValorAtual) > 0)
                {
                    // Counts the conditions of the selected plan; the (short) casts need a
                    // selected combo item.
                    Linhas = 0;
                    int _numero_parcela = 1;
                    int j = 0;
                    // The plan's day offsets are measured from today or from the chosen start
                    // date, with the time part dropped.
                    if (!ckInicio.Checked)
                        data1 = System.DateTime.Today;
                    else
                    {
                        data1 = dateInicio.Value.Date;
                    }

                    dts1.caixa_movimento.Rows.Clear();

                    if (form_ == "Ge_76_00")
                        nota.Ge_76_00.frmGe_76_00.limpou_plano = true;
                    else
                        nota.Ge_79_00.frmGe_79_00.limpou_plano = true;

                    double total = Convert.ToDouble(ValorAtual);

                    for (int i = 0; i < dts4.planos_condicoes.Rows.Count; i++)
                    {
                        if ((short)dts4.planos_condicoes.Rows[i]["plano"] == (short)comboPlano.SelectedValue)
                        {

                            Linhas++;
                        }
                    }
                    // especificos receives the plan's condition count as the parcel count.
                    especificos(Linhas);
                    desconto_pedido_item();
                    // Each condition gets an equal share: a 30/60/90 plan on 100 gives 33.33 per
                    // row.
                    valor_prestacao = Math.Round(Convert.ToDouble(ValorAtual) / Linhas, 2);

                    for (int i = 0; i < dts4.planos_condicoes.Rows.Count; i++)
                    {
                        if ((short)dts4.planos_condicoes.Rows[i]["plano"] == (short)comboPlano.SelectedValue)
                        {
                            // Every due date is measured from the same start date, not from the
                            // previous row: days 30 and 60 give start+30 and start+60.
                            data2 = data1.AddDays(Convert.ToInt16((short)dts4.planos_condicoes.Rows[i]["dias"]));

                            total -= valor_prestacao;

                            DataRow row = dts1.caixa_movimento.NewRow();
                            row["parcela"] = _numero_parcela + parcelas_criadas;
                            row["vencimento"] = data2;
                            row["valor"] = valor_prestacao;
                            row["auxiliar"] = 0;
                            row["diversos_id"] = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
                            row["nota"] = 0;
                            row["cupom"] = 0;
                            row["status"] = false;
                            row["numero"] = 0;
                            row["nrocomum"] = -1;
                            row["titulo"] = 0;
                            row["caixa_id"] = -1;
                            row["empresa_id"] = this.Empresa;
                            // Plan rows are always tipo 5 here, even when due today.
                            row["tipo"] = 5;
                            row["banco"] = 0;
                            row["agencia"] = 0;
                            row["cheque"] = 0;
                            row["pedido"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                            row["uso"] = 1;
                            // The total count is the plan's condition count plus any extra rows.
                            row["parcelas"] = Linhas + parcelas_criadas;
                            row["nome_conta"] = this.nome_cliente;
                            row["historico"] = 1;
                            row["linha_digitavel"] = -1;
                            row["juros_dia"] = 0;
                            row["nosso_numero"] = -1;
                            row["cnpj_cic"] = cnpj_cpf;
                            row["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                            row["convenio_id"] = 0;
                            row["codigo_barra"] = -1;
                            row["data"] = DateTime.Now;
                            row["modelo_nota"] = 0;

                            dts1.caixa_movimento.Rows.Add(row);
                            data1.AddMonths(j);
                            _numero_parcela++;
                            j++;
                        }

                    }

                    CalculaValor();  //Calcula os ajustes para q a soma das parcelas seja igual ao total a prazo
                    calcula_grid();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Não é possível fazer um lançamento de valor 0",
                        "Atenção...", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            #endregion "PLANO DE PAGAMENTO"

            #region "DIA FIXO"

            // The fixed-day mode needs a positive value; alterou is set only after the check
            // passes.
            if (radioDiaFixo.Checked)
            {
                sairZerado = false;
                if (Convert.ToDouble(ValorAtual) > 0)
                {
                    // txtParcelas_dia must hold a number, or int.Parse throws.
                    Linhas = int.Parse(this.txtParcelas_dia.Text);
                    int _numero_parcela = 1;
                    DateTime data10;
                    try
                    {
                        // Builds this month's date on the fixed day, only to seed the month and
                        // year.
                        data10 = new DateTime(System.DateTime.Today.Year,
                                                System.DateTime.Today.Month,
                                                int.Parse(this.txtDiaFixo.Text));

                    }
                    catch
                    {
                        // A day the month lacks (31 in a 30-day month, or 0) makes the constructor
                        // throw, and the month's last day is used instead.
                        data10 = new DateTime(System.DateTime.Today.Year,
                                                System.DateTime.Today.Month,
                                                DateTime.DaysInMonth
                                                    (System.DateTime.Now.Year,
                                                        System.DateTime.Now.Month));
                    }

                    // Same order as the other modes: clear, add extras, then the discount pass.
                    dts1.caixa_movimento.Rows.Clear();
                    especificos(Linhas);
                    desconto_pedido_item();

                    if (form_ == "Ge_76_00")
                        nota.Ge_76_00.frmGe_76_00.limpou_plano = true;
                    else
                        nota.Ge_79_00.frmGe_79_00.limpou_plano = true;

                    double total = Convert.ToDouble(ValorAtual);
                    alterou = true;
                    // Each installment is ValorAtual divided by the count, rounded to cents.
                    valor_prestacao = Math.Round((ValorAtual) / (int.Parse(this.txtParcelas_dia.Text)), 2);
                    // The loop increments the month before each installment, so the first one
                    // falls next month.
                    mes = data10.Month;
                    ano = data10.Year;
                    // Example: fixed day 31 with 2 installments starting from a month before a
                    // 30-day month gives the 30th of that month, then the 31st of the following
                    // one.
                    for (int i = 0; i < int.Parse(this.txtParcelas_dia.Text); i++)
                    {
                        // The month wraps from 13 to 1 and increments the year, which keeps
                        // December plans valid.
                        mes += 1;
                        if (mes == 13)
                        {
                            mes = 1;
                            ano += 1;
                        }

                        //comando para somar meses
                        try
                        {
                            // The same fallback applies per month: a missing day becomes the
                            // month's last day.
                            data10 = new DateTime(ano, mes, int.Parse(this.txtDiaFixo.Text));

                        }
                        catch
                        {
                            data10 = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
                        }

                        total -= valor_prestacao;

                        DataRow row = dts1.caixa_movimento.NewRow();
                        row["parcela"] = _numero_parcela + parcelas_criadas;
                        row["cheque"] = "";
                        row["vencimento"] = data10;
                        row["valor"] = valor_prestacao;
                        row["auxiliar"] = 0;
                        row["diversos_id"] = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
                        row["nota"] = 0;
                        row["cupom"] = 0;
                        row["status"] = false;
                        row["numero"] = 0;
                        row["nrocomum"] = -1;
                        row["titulo"] = 0;
                        row["caixa_id"] = -1;
                        row["empresa_id"] = this.Empresa;
                        row["banco"] = "";
                        row["agencia"] = "";
                        row["conta"] = "";
                        row["pedido"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                        row["uso"] = 1;
                        // The total count is the installment count plus any extra rows.
                        row["parcelas"] = Linhas + parcelas_criadas;
                        row["nome_conta"] = this.nome_cliente;
                        row["historico"] = 1;
                        row["linha_digitavel"] = -1;
                        row["juros_dia"] = 0;
                        row["nosso_numero"] = -1;
                        row["cnpj_cic"] = cnpj_cpf;
                        row["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                        row["convenio_id"] = 0;
                        row["codigo_barra"] = -1;
                        row["data"] = DateTime.Now;
                        row["modelo_nota"] = 0;

                        // As in equal-parcel mode, only a single installment due today is tipo 1.
                        if (System.Convert.ToInt32(txtParcelas_dia.Text) == 1 & System.Convert.ToDateTime(row["vencimento"]) == DateTime.Today)
                            row["tipo"] = 1;
                        else
                            row["tipo"] = 5;

                        dts1.caixa_movimento.Rows.Add(row);

                        _numero_parcela++;
                    }

                    CalculaValor();  //Calcula os ajustes para q a soma das parcelas seja igual ao total a prazo
                    calcula_grid();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Não é possível fazer um lançamento de valor 0",
                        "Atenção...", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            #endregion "DIA FIXO"

            #region "A VISTA"

            // Cash mode builds one row for the whole current value, due today.
            if (radioAvista.Checked)
            {

                sairZerado = false;

                // With no positive value, only the message is shown.
                if (Convert.ToDouble(ValorAtual) > 0)
                {
                    // especificos is not called here, so parcelas_criadas stays 0 and no tax row
                    // is added.
                    dts1.caixa_movimento.Rows.Clear();

                    if (form_ == "Ge_76_00")
                        nota.Ge_76_00.frmGe_76_00.limpou_plano = true;
                    else
                        nota.Ge_79_00.frmGe_79_00.limpou_plano = true;

                    alterou = true;
                    // The item discounts are still recalculated for cash sales.
                    desconto_pedido_item();

                    DataRow row = dts1.caixa_movimento.NewRow();//cria a datatable com a mesma estrutura da tabela caixa_movimento
                    row["parcela"] = 1 + parcelas_criadas;
                    row["cheque"] = "";
                    row["vencimento"] = DateTime.Now.Date;
                    // The row carries the full value; CalculaValor then matches it to the gross
                    // amount minus the discount box.
                    row["valor"] = Convert.ToDouble(ValorAtual);
                    row["auxiliar"] = 0;
                    row["diversos_id"] = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
                    row["nota"] = 0;
                    row["cupom"] = 0;
                    row["status"] = false;
                    row["numero"] = 0;
                    row["nrocomum"] = -1;
                    row["titulo"] = 0;
                    row["caixa_id"] = -1;
                    row["empresa_id"] = this.Empresa;
                    row["banco"] = "";
                    row["agencia"] = "";
                    row["conta"] = "";
                    row["pedido"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                    row["uso"] = 1;
                    row["parcelas"] = 1;
                    row["nome_conta"] = this.nome_cliente;
                    row["historico"] = 1;
                    row["linha_digitavel"] = -1;
                    row["juros_dia"] = 0;
                    row["nosso_numero"] = -1;
                    row["cnpj_cic"] = cnpj_cpf;
                    row["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                    row["convenio_id"] = 0;
                    row["codigo_barra"] = -1;
                    row["data"] = DateTime.Now;
                    row["modelo_nota"] = 0;
                    // A cash row is always tipo 1.
                    row["tipo"] = 1;

                    dts1.caixa_movimento.Rows.Add(row);

                    CalculaValor();  //Calcula os ajustes para q a soma das parcelas seja igual ao total a prazo
                    calcula_grid();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Não é possível fazer um lançamento de valor 0",
                        "Atenção...", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
            }

            #endregion "A VISTA"
        }

        /// <summary>
        /// Verifica tipo de nota e recalcula os descontos de cada item do pedido de acordo com o CFO
        /// Valor_desconto = Total do Desconto
        /// Percentual_desconto = Percentual do desconto!
        /// </summary>
        private void desconto_pedido_item()
        {
            // Recomputes each active order item's discount from the caller's percentage; only note
            // type 1 is processed.
            int tiponota = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.tipo_nota : nota.Ge_79_00.frmGe_79_00.tipo_nota;

            double percentual_desconto_financeiro = 0;

            // Other note types keep their item discounts unchanged.
            if (tiponota != 1)
                return;

            if (form_ == "Ge_76_00")
                nota.Ge_76_00.frmGe_76_00.valor_desconto = 0; //transf de estoque desconto = 0
            else
                nota.Ge_79_00.frmGe_79_00.valor_desconto = 0; //transf de estoque desconto = 0

            // The percentage comes from the caller, so the discount handlers must store it there
            // before this runs.
            percentual_desconto_financeiro = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.percentual_desconto : nota.Ge_79_00.frmGe_79_00.percentual_desconto;
            // The restore of valor_desconto at the end runs once per item row, so with no item
            // rows the caller's amount stays 0.
            foreach (DataRow row in financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows)
            {

                // Only items whose status is true are recalculated.
                if ((bool)row["status"] == true)
                {
                    // The cap is the item's teto: unitario 50, quantity 2, percentage 10 and teto
                    // 5 give 50 × 5 / 100 × 2 = 5.
                    switch (Empresa)
                    {
                        // For company 65, items with the listed CFO codes are skipped and keep
                        // their current discount.
                        case 65:
                            if (row["cfo"].ToString() != "5902" && row["cfo"].ToString() != "5903" && row["cfo"].ToString() != "5924" && row["cfo"].ToString() != "6902" && row["cfo"].ToString() != "6903" && row["cfo"].ToString() != "6924")
                            {
                                if (percentual_desconto_financeiro > Convert.ToDouble(row["teto"]))
                                    row["desconto"] = Convert.ToDouble(row["unitario"]) * Convert.ToDouble(row["teto"]) / 100 * Convert.ToDouble(row["quantidade"]);
                                else
                                    row["desconto"] = Convert.ToDouble(row["unitario"]) * percentual_desconto_financeiro / 100 * Convert.ToDouble(row["quantidade"]);
                            }
                            break;
                        // For company 499, items with the listed codes get a discount of 0; the
                        // rest follow the capped rule.
                        case 499:
                            {
                                List<string> cfoComissao = new List<string>
                                {
                                    "5910",
                                    "5911",
                                    "6910",
                                    "6911"
                                };
                                if (!cfoComissao.Contains(row["cfo"].ToString()))
                                {
                                    if (percentual_desconto_financeiro > Convert.ToDouble(row["teto"]))
                                        row["desconto"] = Convert.ToDouble(row["unitario"]) * Convert.ToDouble(row["teto"]) / 100 * Convert.ToDouble(row["quantidade"]);
                                    else
                                        row["desconto"] = Convert.ToDouble(row["unitario"]) * percentual_desconto_financeiro / 100 * Convert.ToDouble(row["quantidade"]);
                                }
                                else
                                {
                                    row["desconto"] = 0;
                                }
                            }
                            break;
                        // Every other company applies the capped rule to every active item.
                        default:
                            if (percentual_desconto_financeiro > Convert.ToDouble(row["teto"]))
                                row["desconto"] = Convert.ToDouble(row["unitario"]) * Convert.ToDouble(row["teto"]) / 100 * Convert.ToDouble(row["quantidade"]);
                            else
                                row["desconto"] = Convert.ToDouble(row["unitario"]) * percentual_desconto_financeiro / 100 * Convert.ToDouble(row["quantidade"]);
                            break;
                    }
                }
                // The caller's amount is restored from the discount box.
                if (form_ == "Ge_76_00")
                    nota.Ge_76_00.frmGe_76_00.valor_desconto = Convert.ToDouble(txtValorDesconto.Text.Length == 0 ? "0" : txtValorDesconto.Text);
                else
                    nota.Ge_79_00.frmGe_79_00.valor_desconto = Convert.ToDouble(txtValorDesconto.Text.Length == 0 ? "0" : txtValorDesconto.Text);
            }
        }

        private void txtValorDesconto_Enter(object sender, EventArgs e)
        {
            // On focus, the caller's amount is set from the box, so the box must hold a number.
            if (form_ == "Ge_76_00")
                nota.Ge_76_00.frmGe_76_00.valor_desconto = Convert.ToDouble(txtValorDesconto.Text);
            else
                nota.Ge_79_00.frmGe_79_00.valor_desconto = Convert.ToDouble(txtValorDesconto.Text);
        }

        private void txtValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // A negative amount resets both boxes to 0,00 and keeps focus in the box.
            if (Convert.ToDouble(txtValorDesconto.Text) < 0)
            {
                MessageBox.Show("Não é possível inserir desconto negativo!",
                               "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPercentualDesconto.Text = "0,00";
                txtValorDesconto.Text = "0,00";
                e.Cancel = true;
            }
            else
                if (Convert.ToDouble(txtValorDesconto.Text) > ValorPedido)
            {
                // An amount above the gross value is refused and focus stays.
                MessageBox.Show("Valor Desconto maior que o valor total !",
                             "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            else
            {
                // A valid amount is stored on the caller and ValorAtual follows from it.
                if (form_ == "Ge_76_00")
                {
                    nota.Ge_76_00.frmGe_76_00.valor_desconto = Convert.ToDouble(txtValorDesconto.Text.Length == 0 ? "0" : txtValorDesconto.Text);
                }
                else if(form_ == "Ge_79_00")
                {
                    nota.Ge_79_00.frmGe_79_00.valor_desconto = Convert.ToDouble(txtValorDesconto.Text.Length == 0 ? "0" : txtValorDesconto.Text);
                }
                double desconto = Convert.ToDouble(txtValorDesconto.Text.Length == 0 ? "0" : txtValorDesconto.Text);
                ValorAtual = ValorPedido - desconto;
                // The percentage is shown rounded but kept unrounded in Tag: 15 on 200 gives 7.5.
                txtPercentualDesconto.Text = Math.Round((desconto * 100) / ValorPedido, 2).ToString();
                // The caller's percentage below is taken from this unrounded Tag value.
                txtPercentualDesconto.Tag = ((desconto * 100) / ValorPedido).ToString();
                label_totalAtual.Text = ValorAtual.ToString("n2");
                label_desconto.Text = Math.Round(Convert.ToDouble(txtValorDesconto.Text), 2).ToString().Trim();
                if (form_ == "Ge_76_00")
                {
                    nota.Ge_76_00.frmGe_76_00.percentual_desconto =
                        Convert.ToDouble(txtPercentualDesconto.Tag);
                    nota.Ge_76_00.frmGe_76_00.valor_desconto =
                        Convert.ToDouble(txtValorDesconto.Text);
                }
                else
                {
                    nota.Ge_79_00.frmGe_79_00.percentual_desconto =
                        Convert.ToDouble(txtPercentualDesconto.Tag);
                    nota.Ge_79_00.frmGe_79_00.valor_desconto =
                        Convert.ToDouble(txtValorDesconto.Text);
                }
                // Regenerates the grid with the new discount.
                btnGerar_Click(sender, e);
            }
        }

        private void txtPercentualDesconto_Enter(object sender, EventArgs e)
        {
            // Stores the current percentage text on the caller at focus time; the Validating
            // handler compares against it.
            if (form_ == "Ge_76_00")
                nota.Ge_76_00.frmGe_76_00.percentual_desconto = Convert.ToDouble(txtPercentualDesconto.Text);
            else
                nota.Ge_79_00.frmGe_79_00.percentual_desconto = Convert.ToDouble(txtPercentualDesconto.Text);
        }

        private void txtPercentualDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Converts the percentage to an amount: 7.5 on 200 gives 15.
            double valor = Convert.ToDouble(this.txtPercentualDesconto.Text) * ValorPedido / 100;
            // Negative input resets both boxes; an amount above the gross value keeps focus.
            if (valor < 0)
            {
                MessageBox.Show("Não é possível inserir desconto negativo!",
                                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPercentualDesconto.Text = "0,00";
                txtValorDesconto.Text = "0,00";
                e.Cancel = true;
            }
            else if (valor > ValorPedido)
            {
                MessageBox.Show("Valor Desconto maior que o valor total!",
                                "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            else
            {
                // Nothing happens unless the percentage differs from the one stored when the box
                // was entered.
                double percentual_desconto = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.percentual_desconto : nota.Ge_79_00.frmGe_79_00.percentual_desconto;
                if (percentual_desconto > Convert.ToDouble(txtPercentualDesconto.Text) ||
                    percentual_desconto < Convert.ToDouble(txtPercentualDesconto.Text))
                {
                    // Yes recomputes from the percentage; No restores the amount box from the
                    // caller's stored amount.
                    if (MessageBox.Show("Deseja efetuar os cálculos com o % de desconto ???", "Atenção !!!",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // ValorAtual uses the amount rounded to cents: 200 − 15 = 185.
                        ValorAtual = Math.Round((ValorPedido - Math.Round(valor, 2)), 2);
                        txtValorDesconto.Text = Math.Round(valor, 2).ToString("n2");
                        label_totalAtual.Text = ValorAtual.ToString("n2");
                        label_desconto.Text = this.txtValorDesconto.Text.Trim();
                        if (form_ == "Ge_76_00")
                        {
                            nota.Ge_76_00.frmGe_76_00.percentual_desconto =
                                Convert.ToDouble(txtPercentualDesconto.Text);
                            nota.Ge_76_00.frmGe_76_00.valor_desconto =
                                Convert.ToDouble(txtValorDesconto.Text);
                        }
                        else
                        {
                            nota.Ge_79_00.frmGe_79_00.percentual_desconto =
                                Convert.ToDouble(txtPercentualDesconto.Text);
                            nota.Ge_79_00.frmGe_79_00.valor_desconto =
                                Convert.ToDouble(txtValorDesconto.Text);
                        }
                        // Regenerates the grid with the new discount.
                        btnGerar_Click(sender, e);
                    }
                    else
                        txtValorDesconto.Text = form_ == "Ge_76_00" ? nota.Ge_76_00.frmGe_76_00.valor_desconto.ToString()
                            : nota.Ge_79_00.frmGe_79_00.valor_desconto.ToString();
                }
            }
        }

        private void Fa_10_11_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning true from fechando_form cancels the close.
            if (verifica_fechamento)
            {
                // This check runs for every close except the one btnAtualiza_Click starts after
                // clearing verifica_fechamento.
                bool fechar = fechando_form();
                if (fechar) // vai Cancelar a saída do formulario por true ser verdadeiro
                    e.Cancel = true;
            }
        }

        private void verifica_consumidor()
        {
            // Applies only when the client document is 99999: any row due after today marks the
            // plan as installments for that client.
            if (cnpj_cpf == "99999")
            {
                foreach (dataset.dts1.caixa_movimentoRow _row in dts1.caixa_movimento)
                {
                    if (Convert.ToDateTime(_row["vencimento"]) > System.DateTime.Today)
                    {
                        consumidor_parcelado = true;

                    }
                }
            }

        }

        /// <summary>
        /// Caso o formulario for fechado sem sair zerado, vai compara os totais, caso sejam diferentes pergunta se deseja cancelar
        /// </summary>
        /// <returns></returns>
        private bool fechando_form()
        {
            // Returns true to keep the form open and false to let it close.
            verifica_consumidor();
            // For any other client, the check below compares the two total labels.
            if (!consumidor_parcelado)
            {
                // Both labels are "n2" text, so the comparison is on formatted values: 99.99
                // against 100.00 differs.
                if (label_totalAtual.Text != label_total_grid.Text)
                {
                    // No keeps the form open; Yes clears the caller's rows, resets the discount
                    // and closes.
                    if (MessageBox.Show("Soma das parcelas não conferem com o Total atual !!!\nDESEJA CANCELAR ??"
                    , "Atenção !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return true;
                    else
                    {
                        if (form_ == "Ge_76_00")
                            nota.Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Clear();
                        else
                            nota.Ge_79_00.frmGe_79_00.dts1.caixa_movimento.Clear();
                        zera_tudo();
                        return false;
                    }
                }
                else
                {
                    // When the totals match, the caller's rows are replaced by this form's rows.
                    if (form_ == "Ge_76_00")
                    {
                        nota.Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Clear();
                        nota.Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Merge(dts1.caixa_movimento);
                    }
                    else
                    {
                        nota.Ge_79_00.frmGe_79_00.dts1.caixa_movimento.Clear();
                        nota.Ge_79_00.frmGe_79_00.dts1.caixa_movimento.Merge(dts1.caixa_movimento);
                    }
                    return false;
                }
            }
            else
            {
                // Client 99999 with future due dates: everything is reset and reloaded, and the
                // form stays open.
                zera_tudo();
                consumidor_parcelado = false;
                inicializando();
                MessageBox.Show("NÃO É POSSÍVEL REALIZAR PARCELAS PARA CONSUMIDOR !!!", "ATENÇÃO !!",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true; //true para cancelar tudo e retornar ao botão parcelar!;
            }
        }

        /// <summary>
        /// Percentual_desconto = 0;
        /// Valor_desconto = 0;
        /// ValorAtual = ValorPedido;
        /// </summary>
        private void zera_tudo()
        {
            // Clears this form's rows; on the caller it zeroes discount and percentage, sets
            // parcelas to 1 and sets dia/mes to today.
            dts1.caixa_movimento.Clear();
            if (form_ == "Ge_76_00")
            {
                nota.Ge_76_00.frmGe_76_00.valor_desconto = 0.0;
                nota.Ge_76_00.frmGe_76_00.percentual_desconto = 0;
                nota.Ge_76_00.frmGe_76_00.dia_parcelas = Convert.ToInt32(DateTime.Now.ToString("dd"));
                nota.Ge_76_00.frmGe_76_00.mes_parcelas = Convert.ToInt32(DateTime.Now.ToString("MM"));
                nota.Ge_76_00.frmGe_76_00.parcelas = 1;
            }
            else
            {
                nota.Ge_79_00.frmGe_79_00.valor_desconto = 0.0;
                nota.Ge_79_00.frmGe_79_00.percentual_desconto = 0;
                nota.Ge_79_00.frmGe_79_00.dia_parcelas = Convert.ToInt32(DateTime.Now.ToString("dd"));
                nota.Ge_79_00.frmGe_79_00.mes_parcelas = Convert.ToInt32(DateTime.Now.ToString("MM"));
                nota.Ge_79_00.frmGe_79_00.parcelas = 1;
            }
            // With no discount, the current total equals the gross amount again.
            ValorAtual = ValorPedido;
        }

        /// <summary>
        /// Evento onde atualiza o total da grid parcelamento
        /// </summary>
        private void grid31_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the total label after a cell edit, then commits the edit through the
            // binding source.
            calcula_grid();
            caixamovimentoBindingSource.EndEdit();
        }

        /// <summary>
        /// Calcula o Grid Parcelamento e Mostra no Label abaixo da Grid
        /// </summary>
        private void calcula_grid()
        {
            try
            {
                // Sums the valor column of the table; an empty table yields DBNull, the conversion
                // throws, and the catch shows 0,00.
                double da = Convert.ToDouble(dts1.caixa_movimento.Compute("sum(valor)", ""));
                label_total_grid.Text = da.ToString("n2");

            }
            catch
            { label_total_grid.Text = "0,00"; }
        }

        /// <summary>
        /// Caso for pressionado o teclado ENTER OR TAB
        /// </summary>
        private void txtValor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab or Enter moves focus to Gerar, which makes the discount box validate.
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                btnGerar.Focus();
        }

        /// <summary>
        /// Ajusta a diferença de arredondamento entre a soma das parcelas e o total
        /// </summary>
        private void CalculaValor()
        {
            // Balances rounding so the grid sums to the gross amount minus the discount box,
            // including any tax row.
            total = 0;
            diferenca = 0;

            // Sums the grid cells, which mirror the table rows.
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                total = total + Convert.ToDouble(this.grid31.Rows[i].Cells["valor"].Value);
            }

            // Example: 100 in 3 parcels sums to 99.99, so diferenca is −0.01.
            diferenca = Math.Round(total - (ValorPedido - Convert.ToDouble(txtValorDesconto.Text.Length == 0 ? "0" : txtValorDesconto.Text)), 2);

            // These companies overwrite the first row with the last row's value minus diferenca,
            // so the grid needs at least one row.
            switch (Empresa)
            {
                case 75335:
                case 95004:
                    grid31.Rows[0].Cells["valor"].Value =
                      Convert.ToDouble((double)grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value) - diferenca;
                    break;
                case 14460:
                case 80001:
                    grid31.Rows[0].Cells["valor"].Value =
                      Convert.ToDouble((double)grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value) - diferenca;
                    break;
                // The valorImpostos terms cancel, so the first row becomes the last row's value
                // minus diferenca: with 3 × 30 after a 10 tax deduction, diferenca is −10 and the
                // first row becomes 40.
                case 83:
                    grid31.Rows[0].Cells["valor"].Value =
                        Convert.ToDouble((double)grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value)
                        + valorImpostos - (valorImpostos + diferenca);
                    break;
                // By default, the last row absorbs the gap: 33.33 − (−0.01) = 33.34.
                default:
                    // With Ge_79_00 automatic settings and Config_financ 2, the first row absorbs
                    // the gap, which carries the deducted tax: 3 × 30 plus a 10 tax gives a first
                    // row of 40.
                    if (form_ == "Ge_79_00" && nota.Ge_79_00.frmGe_79_00.configuracoes_automaticas)
                    {
                        if (nota.Ge_79_00.frmGe_79_00.calc_nota.Configuracoes.Config_financ == 2)
                        {
                            if (grid31.Rows.Count > 0)
                                grid31.Rows[0].Cells["valor"].Value =
                                    Convert.ToDouble((double)grid31.Rows[0].Cells["valor"].Value)
                                    + valorImpostos - (valorImpostos + diferenca);
                        }
                        else
                        {
                            if (grid31.Rows.Count > 0)
                            grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value =
                               Convert.ToDouble((double)grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value) - diferenca;
                        }
                    }
                    else
                    {
                        // The row-count guards in this branch leave an empty grid unchanged.
                        if (grid31.Rows.Count > 0)
                            grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value =
                               Convert.ToDouble((double)grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value) - diferenca;
                    }
                    break;
            }
        }

        /// <summary>
        /// Aplica alterações realizadas para nota 
        /// </summary>
        private void btnAtualiza_Click(object sender, EventArgs e)
        {
            // The totals check runs first; only when it lets the form close does the save
            // continue.
            bool fechar = fechando_form();
            if (!fechar)
            {
                // Cleared now, so the Close at the end does not run the closing check again.
                verifica_fechamento = false;

                // Pending grid and binding edits are committed before the rows are checked.
                grid31.EndEdit();
                caixamovimentoBindingSource.EndEdit();

                // A credit or block refusal leaves the form open without saving.
                VerificaBloqueioLimite();
                if (!Bloqueio)
                {
                    try
                    {
                        // A blank or past due date aborts the save with the message; due today
                        // sets tipo 1.
                        for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                        {
                            if (string.IsNullOrEmpty(dts1.caixa_movimento.Rows[i]["vencimento"].ToString()))
                                throw new Exception("Data de vencimento do título não pode ficar em branco! Verifique!");
                            if (Convert.ToDateTime(dts1.caixa_movimento.Rows[i]["vencimento"]) < System.DateTime.Today)
                                throw new Exception("Não é possível gerar títulos com a data inferior a data de hoje " + System.DateTime.Today.Date.ToShortDateString() + ". Favor verificar!");
                            if (Convert.ToDateTime(dts1.caixa_movimento.Rows[i]["vencimento"]).ToString("dd/MM/yyyy") == DateTime.Now.ToString("dd/MM/yyyy"))
                                dts1.caixa_movimento.Rows[i]["tipo"] = 1;
                        }

                        // Only the Ge_79_00 path stores the totals and spreads the discount over
                        // the items.
                        if (form_ == "Ge_79_00")
                        {
                            nota.Ge_79_00.frmGe_79_00.valor_desconto = System.Convert.ToDouble(txtValorDesconto.Text);

                            // total_original becomes the gross amount minus the final discount.
                            nota.Ge_79_00.frmGe_79_00.total_original = ValorPedido - nota.Ge_79_00.frmGe_79_00.valor_desconto;
                            nota.Ge_79_00.frmGe_79_00.dts1.caixa_movimento.Rows.Clear();
                            // The caller's rows are replaced by this form's rows, adding any
                            // missing columns.
                            nota.Ge_79_00.frmGe_79_00.dts1.caixa_movimento.Merge(dts1.caixa_movimento, true, System.Data.MissingSchemaAction.Add);

                            // Each item's discount is proportional to its share of the gross
                            // amount: a discount of 10 on 100 with items of 60 and 40 gives 6 and
                            // 4.
                            decimal desconto_Financeiro = Convert.ToDecimal(txtValorDesconto.Text), percentReal = 0;
                            decimal somaParcelaItem = 0;
                            decimal biggestValue = 0;
                            int rowItem = 0;
                            decimal valorDesconto = 0;

                            for (int j = 0; j < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; j++)
                            {
                                // Deleted item rows are skipped.
                                if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[j].RowState != DataRowState.Deleted)
                                {
                                    percentReal = Convert.ToDecimal(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[j]["total"]) * 100 /
                                                    (Convert.ToDecimal(ValorPedido));
                                    // The largest item is remembered; with a strict comparison the
                                    // first one wins on ties.
                                    if (biggestValue < Convert.ToDecimal(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[j]["total"]))
                                    {
                                        biggestValue = Convert.ToDecimal(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[j]["total"]);
                                        rowItem = j;
                                    }
                                    // The discount is rounded to six places.
                                    financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[j]["desconto"] =
                                        Math.Round(
                                                    Convert.ToDecimal(desconto_Financeiro) *
                                                        (percentReal / 100)
                                                    , 6);
                                    somaParcelaItem = somaParcelaItem + Convert.ToDecimal(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[j]["desconto"]);
                                }
                            }
                            DataTable dTable = new DataTable();
                            dTable.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, System.Data.MissingSchemaAction.Add);
                            // The rounding gap goes to the largest item: a discount of 1 over
                            // three items of 1 gives 0.333333 each, and the first item becomes
                            // 0.333334.
                            if (somaParcelaItem != desconto_Financeiro)
                            {
                                valorDesconto = somaParcelaItem - desconto_Financeiro;
                                financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[rowItem]["desconto"] =
                                    Convert.ToDecimal(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[rowItem]["desconto"]) - valorDesconto;
                            }
                        }

                        // Closes without the totals check because verifica_fechamento is now
                        // false.
                        Close();

                    }
                    catch (Exception ex)
                    {
                        // Any error is logged with the form name and stack trace, then shown; the
                        // form stays open.
                        sql_padrao1 padrao_ = new sql_padrao1();

                        padrao_.relata_erros(this.Name, ex.Message, "btnAtualiza_Click()", ex.StackTrace);

                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ckInicio_Click(object sender, EventArgs e)
        {
            // The date picker is enabled only while the box is ticked.
            if (ckInicio.Checked)
            {
                dateInicio.Enabled = true;
            }
            else
            {
                dateInicio.Enabled = false;
            }
        }

        private void radioDiaFixo_Click(object sender, EventArgs e)
        {
            // Shared by the plan, parcel and fixed-day radios; each enables only its own inputs
            // and unticks the start date.
            if (radioPlano.Checked)
            {
                comboPlano.Enabled = true;
                txtCondicao.Enabled = false;
                txtIntervalo.Enabled = false;
                dateInicio.Enabled = false;
                ckInicio.Checked = false;
                txtDiaFixo.Enabled = false;
                txtParcelas_dia.Enabled = false;
            }

            if (radioParcelas.Checked)
            {
                comboPlano.Enabled = false;
                txtCondicao.Enabled = true;
                txtIntervalo.Enabled = true;
                dateInicio.Enabled = false;
                ckInicio.Checked = false;
                txtDiaFixo.Enabled = false;
                txtParcelas_dia.Enabled = false;
            }

            // Fixed-day mode enables the day and count boxes only.
            if (radioDiaFixo.Checked)
            {
                comboPlano.Enabled = false;
                txtCondicao.Enabled = false;
                txtIntervalo.Enabled = false;
                dateInicio.Enabled = false;
                ckInicio.Checked = false;
                txtDiaFixo.Enabled = true;
                txtParcelas_dia.Enabled = true;
            }
        }
        private void ckInicio_Click_1(object sender, EventArgs e)
        {
            // The date picker is enabled only while the start-date box is ticked.
            if (ckInicio.Checked)
            {
                dateInicio.Enabled = true;
            }
            if (!ckInicio.Checked)
            {
                dateInicio.Enabled = false;
            }
        }

        #region "ESPECIFICOS"
        /// <summary>
        /// faz cálculos específicos que altera o valor total ou parcelas
        /// não realizando calculo manual 
        /// emitindo nota de serviço com configurações automaticas
        /// </summary>
        /// <param name="parcelas"></param>
        private void especificos(int parcelas)
        {
            // Adjusts ValorAtual, and possibly the rows, for taxes before the split; parcelas is
            // the installment count of the current mode.
            double valor = 0;
            double sub = 0;

            int po = Empresa;

            // Company 83 deducts a tax amount whenever there is more than one installment.
            switch (po)
            {
                case 83:
                    valorImpostos = 0;
                    if (!radioAvista.Checked) // não deve ser a vista
                    {
                        // In plan mode, the installment count is read from the combo text: "30"
                        // has no slash and counts as one, "30/60" as several.
                        bool sair = true;
                        if (radioPlano.Checked)
                        {
                            string[] parcela = comboPlano.Text.Split(new char[] { '/' });
                            if (parcela.Length == 1)
                                sair = true;
                            else
                                sair = false;
                        }
                        // && binds tighter than ||, so this holds for equal parcels above 1,
                        // fixed-day counts above 1, or a plan with several days.
                        if (
                            radioParcelas.Checked && Convert.ToInt32(txtCondicao.Text) > 1 ||
                            Convert.ToInt32(txtParcelas_dia.Text) > 1 && radioDiaFixo.Checked ||
                            !sair
                            )
                        {
                            // The tax comes from the first nota row of Ge_79_00, or from its
                            // manual value when there is none.
                            if (nota.Ge_79_00.frmGe_79_00.dts3.nota.Rows.Count > 0)
                                valor = Convert.ToDouble(nota.Ge_79_00.frmGe_79_00.dts3.nota.Rows[0]["icms_s"]);
                            else
                                valor = Convert.ToDouble(nota.Ge_79_00.frmGe_79_00.valor_icms_s_manual);
                            // The tax is taken out of the split; CalculaValor later adds it to the
                            // first row.
                            ValorAtual = ValorAtual - valor;
                            valorImpostos = valor;
                        }
                    }
                    break;
            }

            // As configurações automáticas são da NF-e (Ge_79_00); o plano da nota de papel (Ge_76_00) não as tem.
            if (form_ == "Ge_79_00" && nota.Ge_79_00.frmGe_79_00.configuracoes_automaticas)
            {
                // Config_financ 1 adds a separate row, due today, holding the IPI and ST total.
                if (nota.Ge_79_00.frmGe_79_00.calc_nota.Configuracoes.Config_financ == 1)
                {
                    decimal sub_valor = Convert.ToDecimal(nota.Ge_79_00.frmGe_79_00.calc_nota.total_ipi_cabeca) + Convert.ToDecimal(nota.Ge_79_00.frmGe_79_00.calc_nota.V_Icms_s_cabeca);
                    // A row is added only for a positive sum.
                    if (sub_valor > 0)
                    {
                        DataRow row = dts1.caixa_movimento.NewRow();
                        row["parcela"] = 1;
                        row["vencimento"] = DateTime.Now.Date;
                        row["valor"] = sub_valor;
                        row["auxiliar"] = 0;
                        row["diversos_id"] = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
                        row["nota"] = 0;
                        row["cupom"] = 0;
                        row["status"] = false;
                        row["numero"] = 0;
                        row["nrocomum"] = -1;
                        row["titulo"] = 0;
                        row["caixa_id"] = -1;
                        row["empresa_id"] = this.Empresa;
                        row["tipo"] = 5;
                        row["banco"] = 0;
                        row["agencia"] = 0;
                        row["cheque"] = 0;
                        row["pedido"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                        row["uso"] = 1;
                        // The total count includes this row.
                        row["parcelas"] = parcelas + 1;
                        row["conta"] = 0;
                        row["nome_conta"] = this.nome_cliente;
                        row["historico"] = 1;
                        row["linha_digitavel"] = -1;
                        row["juros_dia"] = 0;
                        row["nosso_numero"] = -1;
                        row["cnpj_cic"] = cnpj_cpf;
                        row["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                        row["convenio_id"] = 0;
                        row["codigo_barra"] = -1;
                        row["data"] = DateTime.Now;
                        row["modelo_nota"] = 0;

                        dts1.caixa_movimento.Rows.Add(row);
                        // The installments will then be numbered from 2.
                        parcelas_criadas++;
                        // The installments split the rest: 110 with a 10 row and 2 parcels gives
                        // 10, 50 and 50.
                        ValorAtual = ValorAtual - Convert.ToDouble(sub_valor);

                    }
                }
                else if (nota.Ge_79_00.frmGe_79_00.calc_nota.Configuracoes.Config_financ == 2)
                {
                    // Config_financ 2 deducts the tax without adding a row, using the same
                    // multi-installment rule as company 83.
                    valorImpostos = 0;
                    if (!radioAvista.Checked) // não deve ser a vista
                    {
                        bool sair = true;
                        if (radioPlano.Checked)
                        {
                            string[] parcela = comboPlano.Text.Split(new char[] { '/' });
                            if (parcela.Length == 1)
                                sair = true;
                            else
                                sair = false;
                        }
                        if (
                            radioParcelas.Checked && Convert.ToInt32(txtCondicao.Text) > 1 ||
                            Convert.ToInt32(txtParcelas_dia.Text) > 1 && radioDiaFixo.Checked ||
                            !sair
                            )
                        {
                            // Without a nota row, the deduction is ST plus IPI from calc_nota.
                            if (nota.Ge_79_00.frmGe_79_00.dts3.nota.Rows.Count > 0)
                                valor = Convert.ToDouble(nota.Ge_79_00.frmGe_79_00.dts3.nota.Rows[0]["icms_s"]);
                            else
                                valor = Convert.ToDouble(nota.Ge_79_00.frmGe_79_00.calc_nota.V_Icms_s_cabeca) + Convert.ToDouble(nota.Ge_79_00.frmGe_79_00.calc_nota.total_ipi_cabeca);
                            // CalculaValor later puts this amount on the first row.
                            ValorAtual = ValorAtual - valor;
                            valorImpostos = valor;
                        }
                    }
                }
            }
        }
        #endregion

        private void VerificaBloqueioLimite()
        {

            // Sets Bloqueio for non-cash plans unless liberar was granted; it may show the
            // customer panel with Liberar.
            bool _vista = true;
            // Cleared on every call, so each save is judged afresh.
            Bloqueio = false;

            _vista = radioAvista.Checked;// se for a vista não verifica

            if (!_vista)
            {
                // After a password release, all checks are skipped.
                if (!liberar)
                {
                    #region "VARIAVEIS"
                    bool falso = false;
                    string _desde, _ate;
                    double _valor_pedido = 0, Saldo_Cliente = 0;
                    #endregion "VARIAVEIS"

                    #region "PARAMETROS"
                    DataRow[] empresa_param = financeiro.Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 22"); // Dias de atrazo no pagamento de títulos
                    #endregion "PARAMETROS"

                    // For the 99999 document, both Bloqueio and liberar are cleared in the else
                    // branch below.
                    if (financeiro.Ge_23_23.ge_23_00.txtCgc.Text.Trim()!="99999")// nao consumidor
                    {                        
                        if (empresa_param.Length != 0)
                        {
                            // An empty or zero day count disables the overdue check.
                            if (!string.IsNullOrEmpty(empresa_param[0]["campo_string"].ToString()))// Dias do atraso 0 desabilita função
                            {
                                if (Convert.ToInt32(empresa_param[0]["campo_string"]) > 0)
                                {
                                    // Finds the oldest due date among the client's open titles
                                    // with a positive balance.
                                    DataTable _dt = sql_.RetornaDataSet(@" SELECT MIN(t.vencimento) AS vencimento FROM titulos t, corrente c " +
                                                    " WHERE t.empresa_id =" + Empresa.ToString() + @" AND c.empresa_id = t.empresa_Id 
  AND c.numero = t.origem AND c.diversos_id = " + financeiro.Ge_23_23.ge_23_00.Cliente_id + @" AND c.situacao = true AND t.situacao = true
  AND t.saldo > 0").Tables[0];

                                    if (_dt.Rows.Count > 0)
                                    {
                                        if (!string.IsNullOrEmpty(_dt.Rows[0]["vencimento"].ToString()))
                                        {
                                            // Days overdue are today minus that date: a title due
                                            // 45 days ago against a limit of 30 triggers the
                                            // question.
                                            TimeSpan data = System.DateTime.Today - Convert.ToDateTime(_dt.Rows[0]["vencimento"]);

                                            int Dias = data.Days;

                                            if (Dias >= Convert.ToInt32(empresa_param[0]["campo_string"]))
                                            {
                                                // The question is asked at most once, and only when
                                                // the grid has rows, since both answers break out of
                                                // the loop.
                                                for (int i = 0; i < grid31.RowCount; i++)
                                                {
                                                    if (MessageBox.Show("Cliente com Parcelas vencidas acima do prazo de " +
                                                        Convert.ToInt32(empresa_param[0]["campo_string"].ToString()).ToString()
                                                        + " Dias!" + "\nTítulo vencido há " + Dias + " dias!\n\nDeseja continuar assim mesmo?", "Atenção...",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                                    {
                                                        falso = true;
                                                        Bloqueio = true;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        falso = false;
                                                        Bloqueio = false;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The balance check runs unless the overdue question was answered No.
                        if (falso == false)// permitir se for false
                        {
                            #region "BUSCAR DATA DESDE DO PARAMETRO (23) - NUM. DE DIAS PARA BUSCAR PARCELAS EAREM ABERTO DO CLIENTE - CHECKBOX DATA INICIAL"
                            // campo_string −1 searches the whole range; any other value, or no
                            // parameter row, limits the search to the current month.
                            if (empresa_param.Length != 0)
                            {
                                // An empty value is rewritten as "0" on the parameter row itself.
                                empresa_param[0]["campo_string"] = string.IsNullOrEmpty(empresa_param[0]["campo_string"].ToString()) ? "0" : empresa_param[0]["campo_string"].ToString();
                                if (int.Parse(empresa_param[0]["campo_string"].ToString()) == -1)//se parametro estiver -1 ou não existir o default é igual todos os dias
                                {
                                    _desde = "'01/01/1800'";
                                    _ate = "'01/01/3800'";
                                }
                                else
                                {
                                    _desde = "'01/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString() + "'";
                                    _ate = "'" + System.DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month).ToString() + "/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString() + "'";
                                }
                            }
                            else
                            {
                                _desde = "'01/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString() + "'";
                                _ate = "'" + System.DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month).ToString() + "/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString() + "'";
                            }
                            #endregion "BUSCAR DATA DESDE DO PARAMETRO (23) - NUM. DE DIAS PARA BUSCAR PARCELAS EAREM ABERTO DO CLIENTE - CHECKBOX DATA INICIAL"

                            // Sums the client's open balances within the chosen period.
                            DataTable _saldo_cliente = sql_.RetornaDataSet(" SELECT sum(t.saldo) as valor " +
                                " FROM titulos t, corrente c  Where t.empresa_id= " + Empresa.ToString() +
                                @" AND c.empresa_id = t.empresa_id 
  AND t.origem = c.numero 
  AND c.diversos_id = " + financeiro.Ge_23_23.ge_23_00.Cliente_id + @"
  AND t.situacao = true 
  AND c.situacao = true 
  AND t.saldo > 0
  AND c.data BETWEEN " + _desde + @" AND " + _ate).Tables[0];

                            // A null sum leaves the balance at 0.
                            if (_saldo_cliente.Rows.Count > 0)
                            {
                                if (_saldo_cliente.Rows[0]["valor"].ToString().Length > 0)
                                    _valor_pedido = (double)_saldo_cliente.Rows[0]["valor"];
                                Saldo_Cliente = _valor_pedido;
                                // This order's current total is added: an open balance of 800 plus
                                // 300 makes 1100.
                                _valor_pedido = _valor_pedido + Convert.ToDouble(label_totalAtual.Text);
                                if (!ckBloqueio.Checked)
                                {

                                    // A limit of 0 disables the check; 1100 against a limit of
                                    // 1000 blocks and offers Liberar.
                                    if (Convert.ToDouble(txtLimite_credito.Text) > 0)
                                    {
                                        if (_valor_pedido > Convert.ToDouble(txtLimite_credito.Text))
                                        {
                                            Bloqueio = true;
                                            btnLiberar.Visible = true;
                                            painelDadosCliente.Visible = true;
                                            txtSenha.Focus();
                                            MessageBox.Show("Valor dos lançamentos é maior que Limite de crédito do cliente !" +
                                                        "\nSaldo do cliente em aberto: " + Saldo_Cliente.ToString("n2") +
                                                        "\nValor total: " + _valor_pedido.ToString("n2"), "Atenção...",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }

                                }
                                else
                                {
                                    // A blocked client is refused regardless of the limit.
                                    Bloqueio = true;
                                    btnLiberar.Visible = true;
                                    painelDadosCliente.Visible = true;
                                    txtSenha.Focus();
                                    MessageBox.Show("Cliente bloqueado !", "Atenção...",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                    else
                    {
                        Bloqueio = false;
                        liberar = false;
                    }
                }

            }
        }

        private void btnDadosCliente_Click(object sender, EventArgs e)
        {
            // Shows the customer data panel on demand.
            painelDadosCliente.Visible = true;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Hides the customer panel and re-enables the save button.
            painelDadosCliente.Visible = false;
            btnAtualiza.Enabled = true;
        }

        private void btnFecharGerente_Click(object sender, EventArgs e)
        {
            // Hides the password panel without any other change.
            panelUserSenha.Visible = false;
        }

        private void txtSenha_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter in the password box acts like OK.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                btnOk_Click(new Object(), new EventArgs());
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
          
            comandos_sql sql_ = new comandos_sql();
            // The password is checked for the user chosen in comboUsuario.
            if (sql_.SenhaConfere(comboUsuario.SelectedValue, txtSenha.Text))
            {
                // After Liberar, a correct password grants the release, hides the panels and
                // clears the block.
                if (liberando)
                {
                    liberar = true;
                    panelUserSenha.Visible = false;
                    txtSenha.Clear();
                    painelDadosCliente.Visible = false;
                    Bloqueio = false;
                    btnAtualiza.Enabled = true;
                }
                else
                {
                    // From Salvar, the limit is written with a dot decimal: text 1500,5 becomes
                    // 1500.5 in the SQL.
                    string limite = Convert.ToDouble(txtLimite_credito.Text).ToString().Replace(",",".");

                    // Quotes in the reason are doubled for the SQL literal.
                    long alt = sql_.RetornaUpdate(" UPDATE empresa_clientes "+
                                             " SET limite_credito =" + limite + ", bloqueio =" + ckBloqueio.Checked.ToString() +
                                             ", motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace("'", "''") + "' " +
                                             " WHERE empresa_id =" + Empresa.ToString() +
                                             " AND cliente_id=" + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]).ToString());

                    // On success, the same values are mirrored into the caller's client row.
                    if (alt > 0)
                    {
                        MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        painelDadosCliente.Visible = false;
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        if (form_ == "Ge_79_00")
                        {
                            nota.Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["bloqueio"] = ckBloqueio.Checked;
                            nota.Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["motivo_bloqueio"] = txtMotivoBloqueio.Text.Trim();
                            nota.Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["limite_credito"] = txtLimite_credito.Text.Trim();
                        }
                        else
                        {
                            nota.Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["bloqueio"] = ckBloqueio.Checked;
                            nota.Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["motivo_bloqueio"] = txtMotivoBloqueio.Text.Trim();
                            nota.Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["limite_credito"] = txtLimite_credito.Text.Trim();
                        }
                        btnAtualiza.Enabled = true;
                    }
                    else
                    {
                        // When no row changed, the panel closes and a message reports it.
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        MessageBox.Show("Problemas ao atualizar os dados\nBanco de dados não foi atualizado !",
                            "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                // A wrong password only clears the box.
                MessageBox.Show("Senha inválida !",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSenha.Clear();
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Loads the users, then opens the password panel to save the customer data.
            CarregaEmpresaSenhas();
            panelUserSenha.Visible = true;
            txtSenha.Focus();
        }

        private void btnLiberar_Click(object sender, EventArgs e)
        {
            CarregaEmpresaSenhas();
            // Marks the panel as a release, so OK grants liberar instead of saving.
            liberando = true;
            panelUserSenha.Visible = true;
            txtSenha.Focus();
        }
        private void CarregaEmpresaSenhas()
        {
            comandos_sql sql_ = new comandos_sql();
            // Loads the company's users of tipo_usuario 2 without their password column and merges
            // them into the table behind comboUsuario.
            DataTable empresa_senha = sql_.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa.ToString() + " AND tipo_usuario = 2").Tables[0];
            dts3.empresa_parametro.Rows.Clear();
            dts3.empresa_senhas.Merge(empresa_senha);
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "CÓDIGO INIALIZACAO"
        /// <summary>
        /// Designer layout: grid31 is bound through caixamovimentoBindingSource to
        /// dts1.caixa_movimento with parcela read-only, comboPlano to dsPlanos (shows parcelas,
        /// returns plano), comboUsuario to dts3.empresa_senhas, and Load and FormClosing are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_10_11));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.btnAtualiza = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.caixamovimentoBindingSource = new BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.label_totalAtual = new Label();
            this.label_desconto = new Label();
            this.label_totalOriginal = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.txtPercentualDesconto = new Meus_Controles.TextBox_Monetario();
            this.txtValorDesconto = new Meus_Controles.TextBox_Monetario();
            this.label9 = new Label();
            this.grid31 = new Meus_Controles.Grid3();
            this.parceladataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.vencimentodataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.valor = new DataGridViewTextBoxColumn();
            this.label_total_grid = new Label();
            this.label10 = new Label();
            this.ds = new DataSet();
            this.dsPlanos = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            record_id = new System.Data.DataColumn();
            this.btnGerar = new Meus_Controles.Button_2();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.radioAvista = new System.Windows.Forms.RadioButton();
            this.radioParcelas = new RadioButton();
            this.radioDiaFixo = new RadioButton();
            this.radioPlano = new RadioButton();
            this.panel4 = new Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCondicao = new MaskedTextBox();
            this.txtIntervalo = new MaskedTextBox();
            this.txtParcelas_dia = new MaskedTextBox();
            this.txtDiaFixo = new MaskedTextBox();
            this.label3 = new Label();
            this.label11 = new Label();
            this.comboPlano = new ComboBox();
            this.ckInicio = new CheckBox();
            this.dateInicio = new DateTimePicker();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.panel5 = new Panel();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.painelDadosCliente = new Meus_Controles.PainelGradiente(this.components);
            this.panelUserSenha = new System.Windows.Forms.Panel();
            this.btnFecharGerente = new System.Windows.Forms.PictureBox();
            this.btnOk = new Meus_Controles.Button_2();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.comboUsuario = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnLiberar = new Meus_Controles.Button_2();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtLimite_credito = new Meus_Controles.TextBox_Monetario();
            this.cbPlano = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtMotivoBloqueio = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ckBloqueio = new System.Windows.Forms.CheckBox();
            this.btnDadosCliente = new System.Windows.Forms.PictureBox();
            this.panel3 = new Meus_Controles.GroupBoxCustom();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caixamovimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlanos)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.painelDadosCliente.SuspendLayout();
            this.panelUserSenha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharGerente)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDadosCliente)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.btnDadosCliente);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(464, 38);
            // 
            // painelGradiente_Controles.Controls
            // 
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.btnDadosCliente, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(429, 2);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(160, 18);
            this.label_Controles.Text = "PLANO DE PAGAMENTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(360, 10);
            this.checkBox_controles.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnAtualiza,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 540);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(464, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Click += new System.EventHandler(this.btnAtualiza_Click);
            // 
            // btnAtualiza
            // 
            this.btnAtualiza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualiza.ForeColor = System.Drawing.Color.Navy;
            this.btnAtualiza.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualiza.Image")));
            this.btnAtualiza.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAtualiza.Name = "btnAtualiza";
            this.btnAtualiza.Size = new System.Drawing.Size(62, 22);
            this.btnAtualiza.Text = "salvar";
            this.btnAtualiza.Click += new System.EventHandler(this.btnAtualiza_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // caixamovimentoBindingSource
            // 
            this.caixamovimentoBindingSource.DataMember = "caixa_movimento";
            this.caixamovimentoBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label_totalAtual
            // 
            this.label_totalAtual.AutoSize = true;
            this.label_totalAtual.BackColor = System.Drawing.Color.Transparent;
            this.label_totalAtual.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_totalAtual.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_totalAtual.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_totalAtual.Location = new System.Drawing.Point(164, 75);
            this.label_totalAtual.Name = "label_totalAtual";
            this.label_totalAtual.Size = new System.Drawing.Size(38, 14);
            this.label_totalAtual.TabIndex = 184;
            this.label_totalAtual.Text = "0,00";
            this.label_totalAtual.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label_desconto
            // 
            this.label_desconto.AutoSize = true;
            this.label_desconto.BackColor = System.Drawing.Color.Transparent;
            this.label_desconto.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_desconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_desconto.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_desconto.Location = new System.Drawing.Point(164, 52);
            this.label_desconto.Name = "label_desconto";
            this.label_desconto.Size = new System.Drawing.Size(38, 14);
            this.label_desconto.TabIndex = 183;
            this.label_desconto.Text = "0,00";
            this.label_desconto.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label_totalOriginal
            // 
            this.label_totalOriginal.AutoSize = true;
            this.label_totalOriginal.BackColor = System.Drawing.Color.Transparent;
            this.label_totalOriginal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_totalOriginal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_totalOriginal.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_totalOriginal.Location = new System.Drawing.Point(164, 30);
            this.label_totalOriginal.Name = "label_totalOriginal";
            this.label_totalOriginal.Size = new System.Drawing.Size(38, 14);
            this.label_totalOriginal.TabIndex = 182;
            this.label_totalOriginal.Text = "0,00";
            this.label_totalOriginal.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(19, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 181;
            this.label4.Text = "DESCONTO R$:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(18, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 179;
            this.label1.Text = "TOTAL ORIGINAL R$:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(18, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 180;
            this.label2.Text = "TOTAL ATUAL R$:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(55, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 189;
            this.label6.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(20, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Valor R$";
            // 
            // txtPercentualDesconto
            // 
            this.txtPercentualDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercentualDesconto.casas_decimais_manual = false;
            this.txtPercentualDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercentualDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercentualDesconto.Location = new System.Drawing.Point(79, 60);
            this.txtPercentualDesconto.Name = "txtPercentualDesconto";
            this.txtPercentualDesconto.numero_casas_decimais_manual = 2;
            this.txtPercentualDesconto.Size = new System.Drawing.Size(89, 21);
            this.txtPercentualDesconto.TabIndex = 3;
            this.txtPercentualDesconto.TabStop = false;
            this.txtPercentualDesconto.Text = "0,00";
            this.txtPercentualDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercentualDesconto.Enter += new System.EventHandler(this.txtPercentualDesconto_Enter);
            this.txtPercentualDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.txtPercentualDesconto_Validating);
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorDesconto.casas_decimais_manual = false;
            this.txtValorDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorDesconto.Location = new System.Drawing.Point(79, 33);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.numero_casas_decimais_manual = 2;
            this.txtValorDesconto.Size = new System.Drawing.Size(90, 21);
            this.txtValorDesconto.TabIndex = 2;
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDesconto.Enter += new System.EventHandler(this.txtValorDesconto_Enter);
            this.txtValorDesconto.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtValor_PreviewKeyDown);
            this.txtValorDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.txtValor_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label9.Location = new System.Drawing.Point(20, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Desconto";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new DataGridViewColumn[] {
            this.parceladataGridViewTextBoxColumn,
            this.vencimentodataGridViewTextBoxColumn,
            this.valor});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.caixamovimentoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(13, 15);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(422, 153);
            this.grid31.TabIndex = 5;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellEndEdit);
            // 
            // parceladataGridViewTextBoxColumn
            // 
            this.parceladataGridViewTextBoxColumn.DataPropertyName = "parcela";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parceladataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.parceladataGridViewTextBoxColumn.HeaderText = "Parcela(s)";
            this.parceladataGridViewTextBoxColumn.Name = "parceladataGridViewTextBoxColumn";
            this.parceladataGridViewTextBoxColumn.ReadOnly = true;
            this.parceladataGridViewTextBoxColumn.Width = 75;
            // 
            // vencimentodataGridViewTextBoxColumn
            // 
            this.vencimentodataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.vencimentodataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.vencimentodataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentodataGridViewTextBoxColumn.Name = "vencimentodataGridViewTextBoxColumn";
            this.vencimentodataGridViewTextBoxColumn.Width = 224;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N2";
            this.valor.DefaultCellStyle = dataGridViewCellStyle7;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            // 
            // label_total_grid
            // 
            this.label_total_grid.BackColor = System.Drawing.Color.Transparent;
            this.label_total_grid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total_grid.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_total_grid.Location = new System.Drawing.Point(325, 179);
            this.label_total_grid.Name = "label_total_grid";
            this.label_total_grid.Size = new System.Drawing.Size(106, 13);
            this.label_total_grid.TabIndex = 200;
            this.label_total_grid.Text = "TOTAL:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(269, 179);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 199;
            this.label10.Text = "TOTAL:";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] {
            this.dsPlanos});
            // 
            // dsPlanos
            // 
            this.dsPlanos.Columns.AddRange(new DataColumn[] {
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
            // btnGerar
            // 
            this.btnGerar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnGerar.BackColor = System.Drawing.Color.Transparent;
            this.btnGerar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerar.ForeColor = System.Drawing.Color.Navy;
            this.btnGerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGerar.Image")));
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGerar.Location = new System.Drawing.Point(224, 29);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.PressedButton = false;
            this.btnGerar.Size = new System.Drawing.Size(106, 59);
            this.btnGerar.TabIndex = 206;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.txtValorDesconto);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtPercentualDesconto);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(259, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 90);
            this.panel1.TabIndex = 207;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label_totalOriginal);
            this.panel2.Controls.Add(this.label_desconto);
            this.panel2.Controls.Add(this.label_totalAtual);
            this.panel2.Location = new System.Drawing.Point(17, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(255, 100);
            this.panel2.TabIndex = 208;
            // 
            // radioAvista
            // 
            this.radioAvista.AutoSize = true;
            this.radioAvista.BackColor = System.Drawing.Color.Transparent;
            this.radioAvista.Location = new System.Drawing.Point(6, 23);
            this.radioAvista.Name = "radioAvista";
            this.radioAvista.Size = new System.Drawing.Size(14, 13);
            this.radioAvista.TabIndex = 195;
            this.radioAvista.UseVisualStyleBackColor = false;
            // 
            // radioParcelas
            // 
            this.radioParcelas.AutoSize = true;
            this.radioParcelas.BackColor = System.Drawing.Color.Transparent;
            this.radioParcelas.Location = new System.Drawing.Point(6, 109);
            this.radioParcelas.Name = "radioParcelas";
            this.radioParcelas.Size = new System.Drawing.Size(14, 13);
            this.radioParcelas.TabIndex = 191;
            this.radioParcelas.UseVisualStyleBackColor = false;
            this.radioParcelas.Click += new System.EventHandler(this.radioDiaFixo_Click);
            // 
            // radioDiaFixo
            // 
            this.radioDiaFixo.AutoSize = true;
            this.radioDiaFixo.BackColor = System.Drawing.Color.Transparent;
            this.radioDiaFixo.Location = new System.Drawing.Point(6, 65);
            this.radioDiaFixo.Name = "radioDiaFixo";
            this.radioDiaFixo.Size = new System.Drawing.Size(14, 13);
            this.radioDiaFixo.TabIndex = 193;
            this.radioDiaFixo.UseVisualStyleBackColor = false;
            this.radioDiaFixo.Click += new System.EventHandler(this.radioDiaFixo_Click);
            // 
            // radioPlano
            // 
            this.radioPlano.AutoSize = true;
            this.radioPlano.Checked = true;
            this.radioPlano.Location = new System.Drawing.Point(6, 155);
            this.radioPlano.Name = "radioPlano";
            this.radioPlano.Size = new System.Drawing.Size(14, 13);
            this.radioPlano.TabIndex = 186;
            this.radioPlano.TabStop = true;
            this.radioPlano.UseVisualStyleBackColor = true;
            this.radioPlano.Click += new System.EventHandler(this.radioDiaFixo_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.btnGerar);
            this.panel4.Controls.Add(this.txtCondicao);
            this.panel4.Controls.Add(this.txtIntervalo);
            this.panel4.Controls.Add(this.txtParcelas_dia);
            this.panel4.Controls.Add(this.txtDiaFixo);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.comboPlano);
            this.panel4.Controls.Add(this.ckInicio);
            this.panel4.Controls.Add(this.dateInicio);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Location = new System.Drawing.Point(56, 121);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(361, 179);
            this.panel4.TabIndex = 212;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label14.Location = new System.Drawing.Point(29, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 208;
            this.label14.Text = "À VISTA";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtCondicao
            // 
            this.txtCondicao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCondicao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCondicao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCondicao.Location = new System.Drawing.Point(29, 97);
            this.txtCondicao.Mask = "999";
            this.txtCondicao.Name = "txtCondicao";
            this.txtCondicao.Size = new System.Drawing.Size(59, 21);
            this.txtCondicao.TabIndex = 187;
            this.txtCondicao.Text = "01";
            // 
            // txtIntervalo
            // 
            this.txtIntervalo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIntervalo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntervalo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtIntervalo.Location = new System.Drawing.Point(107, 97);
            this.txtIntervalo.Mask = "99";
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Size = new System.Drawing.Size(34, 21);
            this.txtIntervalo.TabIndex = 189;
            this.txtIntervalo.Text = "30";
            // 
            // txtParcelas_dia
            // 
            this.txtParcelas_dia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtParcelas_dia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParcelas_dia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtParcelas_dia.Location = new System.Drawing.Point(29, 53);
            this.txtParcelas_dia.Mask = "999";
            this.txtParcelas_dia.Name = "txtParcelas_dia";
            this.txtParcelas_dia.Size = new System.Drawing.Size(59, 21);
            this.txtParcelas_dia.TabIndex = 192;
            this.txtParcelas_dia.Text = "01";
            // 
            // txtDiaFixo
            // 
            this.txtDiaFixo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiaFixo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaFixo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDiaFixo.Location = new System.Drawing.Point(107, 53);
            this.txtDiaFixo.Mask = "99";
            this.txtDiaFixo.Name = "txtDiaFixo";
            this.txtDiaFixo.Size = new System.Drawing.Size(34, 21);
            this.txtDiaFixo.TabIndex = 194;
            this.txtDiaFixo.Text = "30";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Location = new System.Drawing.Point(26, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 180;
            this.label3.Text = "Parcelas";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label11.Location = new System.Drawing.Point(227, 125);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 207;
            this.label11.Text = "Data Início";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // comboPlano
            // 
            this.comboPlano.DataSource = this.ds;
            this.comboPlano.DisplayMember = "dsPlanos.parcelas";
            this.comboPlano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPlano.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboPlano.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboPlano.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboPlano.FormattingEnabled = true;
            this.comboPlano.Location = new System.Drawing.Point(29, 142);
            this.comboPlano.Name = "comboPlano";
            this.comboPlano.Size = new System.Drawing.Size(137, 21);
            this.comboPlano.TabIndex = 185;
            this.comboPlano.ValueMember = "dsPlanos.plano";
            // 
            // ckInicio
            // 
            this.ckInicio.AutoSize = true;
            this.ckInicio.BackColor = System.Drawing.Color.Transparent;
            this.ckInicio.Location = new System.Drawing.Point(210, 147);
            this.ckInicio.Name = "ckInicio";
            this.ckInicio.Size = new System.Drawing.Size(15, 14);
            this.ckInicio.TabIndex = 206;
            this.ckInicio.UseVisualStyleBackColor = false;
            this.ckInicio.Click += new System.EventHandler(this.ckInicio_Click_1);
            // 
            // dateInicio
            // 
            this.dateInicio.Enabled = false;
            this.dateInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInicio.Location = new System.Drawing.Point(230, 142);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Size = new System.Drawing.Size(101, 20);
            this.dateInicio.TabIndex = 205;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Location = new System.Drawing.Point(96, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 197;
            this.label7.Text = "Dia Fixo";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Location = new System.Drawing.Point(26, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 198;
            this.label8.Text = "Parcelas";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label12.Location = new System.Drawing.Point(26, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 13);
            this.label12.TabIndex = 200;
            this.label12.Text = "Planos ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label13.Location = new System.Drawing.Point(95, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 199;
            this.label13.Text = "Intervalo";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.label_total_grid);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.grid31);
            this.panel5.Location = new System.Drawing.Point(8, 301);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(448, 201);
            this.panel5.TabIndex = 213;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // painelDadosCliente
            // 
            this.painelDadosCliente.BackColor = System.Drawing.Color.Gainsboro;
            this.painelDadosCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelDadosCliente.BackgroundImage")));
            this.painelDadosCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelDadosCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelDadosCliente.Controls.Add(this.panelUserSenha);
            this.painelDadosCliente.Controls.Add(this.btnLiberar);
            this.painelDadosCliente.Controls.Add(this.panel7);
            this.painelDadosCliente.Controls.Add(this.btnSalvar);
            this.painelDadosCliente.Controls.Add(this.panel11);
            this.painelDadosCliente.Controls.Add(this.panel6);
            this.painelDadosCliente.CorFim = System.Drawing.Color.Gainsboro;
            this.painelDadosCliente.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelDadosCliente.Location = new System.Drawing.Point(430, 136);
            this.painelDadosCliente.Name = "painelDadosCliente";
            this.painelDadosCliente.Size = new System.Drawing.Size(372, 221);
            this.painelDadosCliente.TabIndex = 214;
            this.painelDadosCliente.Visible = false;
            // 
            // panelUserSenha
            // 
            this.panelUserSenha.BackColor = System.Drawing.Color.Gainsboro;
            this.panelUserSenha.Controls.Add(this.btnFecharGerente);
            this.panelUserSenha.Controls.Add(this.btnOk);
            this.panelUserSenha.Controls.Add(this.txtSenha);
            this.panelUserSenha.Controls.Add(this.comboUsuario);
            this.panelUserSenha.Controls.Add(this.label15);
            this.panelUserSenha.Controls.Add(this.label16);
            this.panelUserSenha.Location = new System.Drawing.Point(57, 30);
            this.panelUserSenha.Name = "panelUserSenha";
            this.panelUserSenha.Size = new System.Drawing.Size(253, 145);
            this.panelUserSenha.TabIndex = 206;
            this.panelUserSenha.Visible = false;
            // 
            // btnFecharGerente
            // 
            this.btnFecharGerente.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharGerente.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharGerente.Image")));
            this.btnFecharGerente.Location = new System.Drawing.Point(236, 3);
            this.btnFecharGerente.Name = "btnFecharGerente";
            this.btnFecharGerente.Size = new System.Drawing.Size(14, 15);
            this.btnFecharGerente.TabIndex = 201;
            this.btnFecharGerente.TabStop = false;
            this.btnFecharGerente.Click += new System.EventHandler(this.btnFecharGerente_Click);
            // 
            // btnOk
            // 
            this.btnOk.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.Navy;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(97, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.PressedButton = false;
            this.btnOk.Size = new System.Drawing.Size(58, 25);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(22, 80);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(210, 21);
            this.txtSenha.TabIndex = 5;
            this.txtSenha.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSenha_PreviewKeyDown);
            // 
            // comboUsuario
            // 
            this.comboUsuario.DataSource = this.dts3;
            this.comboUsuario.DisplayMember = "empresa_senhas.usuario";
            this.comboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUsuario.FormattingEnabled = true;
            this.comboUsuario.Location = new System.Drawing.Point(26, 26);
            this.comboUsuario.Name = "comboUsuario";
            this.comboUsuario.Size = new System.Drawing.Size(200, 21);
            this.comboUsuario.TabIndex = 0;
            this.comboUsuario.ValueMember = "empresa_senhas.record_id";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(23, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Senha";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(23, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Usuário";
            // 
            // btnLiberar
            // 
            this.btnLiberar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLiberar.BackColor = System.Drawing.Color.Transparent;
            this.btnLiberar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiberar.ForeColor = System.Drawing.Color.Navy;
            this.btnLiberar.Image = ((System.Drawing.Image)(resources.GetObject("btnLiberar.Image")));
            this.btnLiberar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiberar.Location = new System.Drawing.Point(100, 170);
            this.btnLiberar.Name = "btnLiberar";
            this.btnLiberar.PressedButton = false;
            this.btnLiberar.Size = new System.Drawing.Size(78, 35);
            this.btnLiberar.TabIndex = 206;
            this.btnLiberar.Text = "Liberar";
            this.btnLiberar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLiberar.Visible = false;
            this.btnLiberar.Click += new System.EventHandler(this.btnLiberar_Click);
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
            this.btnFechar.Location = new System.Drawing.Point(358, 5);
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
            this.label17.Location = new System.Drawing.Point(131, 7);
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
            this.btnSalvar.Location = new System.Drawing.Point(13, 170);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.PressedButton = false;
            this.btnSalvar.Size = new System.Drawing.Size(78, 35);
            this.btnSalvar.TabIndex = 21;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Gainsboro;
            this.panel11.Controls.Add(this.txtLimite_credito);
            this.panel11.Controls.Add(this.cbPlano);
            this.panel11.Controls.Add(this.label18);
            this.panel11.Controls.Add(this.label19);
            this.panel11.Location = new System.Drawing.Point(9, 37);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(169, 116);
            this.panel11.TabIndex = 205;
            // 
            // txtLimite_credito
            // 
            this.txtLimite_credito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimite_credito.casas_decimais_manual = false;
            this.txtLimite_credito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimite_credito.ForeColor = System.Drawing.Color.Navy;
            this.txtLimite_credito.Location = new System.Drawing.Point(7, 82);
            this.txtLimite_credito.Name = "txtLimite_credito";
            this.txtLimite_credito.numero_casas_decimais_manual = 2;
            this.txtLimite_credito.Size = new System.Drawing.Size(100, 21);
            this.txtLimite_credito.TabIndex = 202;
            this.txtLimite_credito.Text = "0";
            // 
            // cbPlano
            // 
            this.cbPlano.DisplayMember = "dsPlanos.plano";
            this.cbPlano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlano.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlano.ForeColor = System.Drawing.Color.Navy;
            this.cbPlano.FormattingEnabled = true;
            this.cbPlano.Location = new System.Drawing.Point(7, 25);
            this.cbPlano.Name = "cbPlano";
            this.cbPlano.Size = new System.Drawing.Size(155, 21);
            this.cbPlano.TabIndex = 193;
            this.cbPlano.ValueMember = "dsPlanos.plano";
            this.cbPlano.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(26, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(118, 13);
            this.label18.TabIndex = 200;
            this.label18.Text = "Limite de Crédito";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(12, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(144, 13);
            this.label19.TabIndex = 201;
            this.label19.Text = "Plano de pagamento ";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.label19.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Controls.Add(this.txtMotivoBloqueio);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Controls.Add(this.ckBloqueio);
            this.panel6.Location = new System.Drawing.Point(191, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(190, 196);
            this.panel6.TabIndex = 202;
            // 
            // txtMotivoBloqueio
            // 
            this.txtMotivoBloqueio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotivoBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivoBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.txtMotivoBloqueio.Location = new System.Drawing.Point(9, 53);
            this.txtMotivoBloqueio.Multiline = true;
            this.txtMotivoBloqueio.Name = "txtMotivoBloqueio";
            this.txtMotivoBloqueio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivoBloqueio.Size = new System.Drawing.Size(164, 128);
            this.txtMotivoBloqueio.TabIndex = 190;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(36, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.TabIndex = 203;
            this.label20.Text = "Motivo bloqueio";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(406, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(14, 15);
            this.pictureBox2.TabIndex = 200;
            this.pictureBox2.TabStop = false;
            // 
            // ckBloqueio
            // 
            this.ckBloqueio.AutoSize = true;
            this.ckBloqueio.BackColor = System.Drawing.Color.Transparent;
            this.ckBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.ckBloqueio.Location = new System.Drawing.Point(46, 6);
            this.ckBloqueio.Name = "ckBloqueio";
            this.ckBloqueio.Size = new System.Drawing.Size(90, 17);
            this.ckBloqueio.TabIndex = 191;
            this.ckBloqueio.Text = "Bloqueado.";
            this.ckBloqueio.UseVisualStyleBackColor = false;
            // 
            // btnDadosCliente
            // 
            this.btnDadosCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnDadosCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDadosCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnDadosCliente.Image")));
            this.btnDadosCliente.Location = new System.Drawing.Point(388, 2);
            this.btnDadosCliente.Name = "btnDadosCliente";
            this.btnDadosCliente.Size = new System.Drawing.Size(35, 31);
            this.btnDadosCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDadosCliente.TabIndex = 202;
            this.btnDadosCliente.TabStop = false;
            this.btnDadosCliente.Click += new System.EventHandler(this.btnDadosCliente_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.panel3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.panel3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.panel3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.panel3.BorderThickness = 1F;
            this.panel3.Controls.Add(this.radioAvista);
            this.panel3.Controls.Add(this.radioParcelas);
            this.panel3.Controls.Add(this.radioPlano);
            this.panel3.Controls.Add(this.radioDiaFixo);
            this.panel3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.ForeColor = System.Drawing.Color.White;
            this.panel3.GroupImage = null;
            this.panel3.GroupTitle = "";
            this.panel3.Location = new System.Drawing.Point(51, 110);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(20);
            this.panel3.PaintGroupBox = false;
            this.panel3.RoundCorners = 1;
            this.panel3.ShadowColor = System.Drawing.Color.DarkGray;
            this.panel3.ShadowControl = false;
            this.panel3.ShadowThickness = 3;
            this.panel3.Size = new System.Drawing.Size(25, 194);
            this.panel3.TabIndex = 244;
            // 
            // Fa_10_11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 565);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.painelDadosCliente);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fa_10_11";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fa_10_11_FormClosing);
            this.Load += new System.EventHandler(this.Fa_10_11_Load);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.painelDadosCliente, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caixamovimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlanos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.painelDadosCliente.ResumeLayout(false);
            this.panelUserSenha.ResumeLayout(false);
            this.panelUserSenha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharGerente)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDadosCliente)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
