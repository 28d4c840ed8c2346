using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>
    /// Payment of one payment method (FormaPagto) for an order, a purchase or a note: the value, the
    /// instalments (by plan, by count and interval or by fixed day), the account, the card or the
    /// cheques. The caller's caixa_movimento rows come in, the rows of this method are rebuilt on
    /// save (GeraCaixa) and handed back to the calling screen (trata_form).
    /// </summary>
    public partial class Fi_26_00
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>Account selected when the screen opens (auxiliar of contas); the callers set it.</summary>
        public long ContaPadrao;
        private string Formulario;
        /// <summary>1 = receivable (sales), 2 = payable (purchases): the situacao of the accounts listed.</summary>
        private int Tipo_conta;
        private Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        private int bgConcluido = 0;
        private int ParcelaEmpresa = 100;
        private double lancado = 0;
        private bool usando_regra = false;
        private string cheque_capturado = "";
        private string qrcode_pix = "";
        private string nome_pix = "";
        private string cidade_pix = "";
        private string complemento_info = "";
        private DataTable dsPlanos = new DataTable();
        private DataTable dtRegraFormas = new DataTable();
        private DataTable dtCartao = new DataTable();

        /// <param name="pedido">order the movements belong to (0 when there is none yet)</param>
        /// <param name="diversos_id">client or supplier (diversos.record_id)</param>
        /// <param name="nome_cliente">name written in nome_conta</param>
        /// <param name="valor_pedido">total to be paid</param>
        /// <param name="caixa_movimento">the caller's movements; those of other methods count as already paid</param>
        /// <param name="id_caixa">till (caixa) of the movements</param>
        /// <param name="formulario">name of the calling screen, which trata_form hands the rows back to</param>
        /// <param name="forma_pagto">payment method (see PegaForma)</param>
        /// <param name="lanca_">whether the movements are posted to the accounts</param>
        /// <param name="tipo_conta">1 receivable, 2 payable</param>
        public Fi_26_00(int pedido, int diversos_id, string nome_cliente, double valor_pedido, DataTable caixa_movimento, int id_caixa, string formulario, int forma_pagto, bool lanca_, int tipo_conta)
        {
            InitializeComponent();
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            Pedido = pedido;
            Diversos_id = diversos_id;
            Nome_Cliente = nome_cliente;
            ValorPedido = valor_pedido;
            IDCaixa = id_caixa;
            Formulario = formulario;
            FormaPagto = forma_pagto;
            lanca = lanca_;
            Tipo_conta = tipo_conta;
            nome_pix = Mestre.Ge_00_00.mestre != null ? Mestre.Ge_00_00.mestre.nome_empresa : "";

            dtCaixaMovimento = new dataset.dts1.caixa_movimentoDataTable();
            if (caixa_movimento != null)
                dtCaixaMovimento.Merge(caixa_movimento, true, MissingSchemaAction.Ignore);
            // What the other methods already cover is the balance; this method may take the rest.
            Saldo = 0;
            foreach (DataRow dr in dtCaixaMovimento.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                if (dr["tipo"] != DBNull.Value && Convert.ToInt32(dr["tipo"]) == FormaPagto) continue;
                if (dr["valor"] != DBNull.Value) Saldo += Convert.ToDouble(dr["valor"]);
            }
            Saldo = Math.Round(Saldo, 2);

            dsPlanos.Columns.Add("plano", typeof(int));
            dsPlanos.Columns.Add("parcelas", typeof(string));
            dsPlanos.Columns.Add("record_id", typeof(long));
            comboPlano.DataSource = dsPlanos;
            comboPlano.DisplayMember = "parcelas";
            comboPlano.ValueMember = "plano";

            DataTable dsTipo = new DataTable("dsTipo");
            dsTipo.Columns.Add("tipo", typeof(int));
            dsTipo.Columns.Add("valor", typeof(double));
            dsTipo.Columns.Add("auxiliar", typeof(long));
            dsTipo.Columns.Add("nome_conta", typeof(string));
            dsTipo.Columns.Add("lanca", typeof(bool));
            ds.Tables.Add(dsTipo);

            label_Controles.Text = PegaForma(FormaPagto);
            txtValor.Text = Math.Round(ValorPedido - Saldo, 2).ToString("n2");
        }

        /// <summary>
        /// Loads the parameters, rules, plans, accounts and cards in the two workers; the screen stays
        /// disabled until both have ended (bg1/bg2_RunWorkerCompleted call termina_form).
        /// </summary>
        private void Fi_26_00_Shown(object sender, EventArgs e)
        {
            Enabled = false;
            bgConcluido = 0;
            bg1.RunWorkerAsync();
            bg2.RunWorkerAsync();
        }

        /// <summary>
        /// Layout of the Sispag methods (TED, DOC, credit in account, cheque OP): one movement of the
        /// typed value to the chosen account, without instalments.
        /// </summary>
        private void TelaPadraoSispag()
        {
            pnParcelas.Visible = false;
            label15.Visible = false;
            grid31.Visible = false;
            btnGerar.Visible = false;
            pnConta.Visible = true;
            btnSalvar.Enabled = true;
            txtValor.Enabled = true;
        }

        /// <summary>
        /// Builds the instalments of the typed value in dts1.caixa_movimento: by the chosen plan (its
        /// days, e.g. 30/60/90), by count and interval in days, or on a fixed day of the coming months.
        /// The first due date counts from the start date when it is checked, else from today. The
        /// cents left by the division go to the first instalment.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            double total = Math.Round(Convert.ToDouble(txtValor.Text), 2);
            if (total <= 0)
            {
                MessageBox.Show("Informe o valor a ser parcelado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DateTime inicio = ckInicio.Checked ? dateInicio.Value.Date : DateTime.Now.Date;
            var vencimentos = new System.Collections.Generic.List<DateTime>();
            if (radioPlano.Checked)
            {
                if (comboPlano.SelectedValue == null) return;
                DataRow[] plano = dsPlanos.Select("plano = " + Convert.ToInt32(comboPlano.SelectedValue));
                if (plano.Length == 0) return;
                foreach (string dias in plano[0]["parcelas"].ToString().Split('/'))
                    if (int.TryParse(dias.Trim(), out int d)) vencimentos.Add(inicio.AddDays(d));
            }
            else if (radioParcelas.Checked)
            {
                string condicao = txtCondicao.Text.Trim();
                if (condicao.Contains("/"))
                {
                    foreach (string dias in condicao.Split('/'))
                        if (int.TryParse(dias.Trim(), out int d)) vencimentos.Add(inicio.AddDays(d));
                }
                else
                {
                    int.TryParse(condicao, out int quantidade);
                    int.TryParse(txtIntervalo.Text.Trim(), out int intervalo);
                    for (int i = 1; i <= quantidade; i++) vencimentos.Add(inicio.AddDays(intervalo * i));
                }
            }
            else if (radioDiaFixo.Checked)
            {
                int.TryParse(txtParcelas_dia.Text.Trim(), out int quantidade);
                int.TryParse(txtDiaFixo.Text.Trim(), out int dia);
                if (dia < 1) dia = 1;
                for (int i = 1; i <= quantidade; i++)
                {
                    DateTime mes = new DateTime(inicio.Year, inicio.Month, 1).AddMonths(i);
                    vencimentos.Add(mes.AddDays(Math.Min(dia, DateTime.DaysInMonth(mes.Year, mes.Month)) - 1));
                }
            }
            if (vencimentos.Count == 0)
            {
                MessageBox.Show("Informe as condições das parcelas!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            double parcela = Math.Round(total / vencimentos.Count, 2);
            double primeira = Math.Round(total - parcela * (vencimentos.Count - 1), 2);
            dts1.caixa_movimento.Clear();
            for (int i = 0; i < vencimentos.Count; i++)
            {
                dataset.dts1.caixa_movimentoRow nova = dts1.caixa_movimento.Newcaixa_movimentoRow();
                nova["parcela"] = i + 1;
                nova["cnpj_cic"] = "";
                nova["banco"] = txtBanco.Text;
                nova["agencia"] = txtAgencia.Text;
                nova["conta"] = txtConta.Text;
                nova["cheque"] = 0;
                nova["vencimento"] = vencimentos[i];
                nova["linha_digitavel"] = "";
                nova["valor"] = i == 0 ? primeira : parcela;
                nova["tipo"] = FormaPagto;
                nova["nota"] = "0";
                dts1.caixa_movimento.Rows.Add(nova);
            }
            btnSalvar.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ds = new System.Data.DataSet();
            this.dts1 = new dataset.dts1();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.bsContas = new System.Windows.Forms.BindingSource(this.components);
            this.caixamovimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CartoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bg1 = new System.ComponentModel.BackgroundWorker();
            this.bg2 = new System.ComponentModel.BackgroundWorker();
            this.pnValores = new System.Windows.Forms.Panel();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new Meus_Controles.TextBox_Monetario();
            this.lblValorRecebido = new System.Windows.Forms.Label();
            this.txtValorRecebido = new Meus_Controles.TextBox_Monetario();
            this.btnSalvar = new Meus_Controles.BotaoGrad2();
            this.btnLimpar = new Meus_Controles.BotaoGrad2();
            this.pnConta = new System.Windows.Forms.Panel();
            this.lblConta = new System.Windows.Forms.Label();
            this.cbConta = new System.Windows.Forms.ComboBox();
            this.panelCartao = new System.Windows.Forms.Panel();
            this.lblCartao = new System.Windows.Forms.Label();
            this.comboCartoes = new System.Windows.Forms.ComboBox();
            this.pnParcelas = new System.Windows.Forms.Panel();
            this.radioPlano = new System.Windows.Forms.RadioButton();
            this.comboPlano = new System.Windows.Forms.ComboBox();
            this.radioParcelas = new System.Windows.Forms.RadioButton();
            this.txtCondicao = new Meus_Controles.TextBox_global();
            this.lblIntervalo = new System.Windows.Forms.Label();
            this.txtIntervalo = new Meus_Controles.TextBox_global();
            this.radioDiaFixo = new System.Windows.Forms.RadioButton();
            this.txtParcelas_dia = new Meus_Controles.TextBox_global();
            this.lblDiaFixo = new System.Windows.Forms.Label();
            this.txtDiaFixo = new Meus_Controles.TextBox_global();
            this.ckInicio = new System.Windows.Forms.CheckBox();
            this.dateInicio = new System.Windows.Forms.DateTimePicker();
            this.btnGerar = new Meus_Controles.BotaoGrad2();
            this.pnCheque = new System.Windows.Forms.Panel();
            this.lblBanco = new System.Windows.Forms.Label();
            this.txtBanco = new Meus_Controles.mascara_validar_campos();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.txtAgencia = new Meus_Controles.mascara_validar_campos();
            this.lblContaCheque = new System.Windows.Forms.Label();
            this.txtConta = new Meus_Controles.mascara_validar_campos();
            this.lblCheque = new System.Windows.Forms.Label();
            this.txtCheque = new Meus_Controles.mascara_validar_campos();
            this.btnAddParcela = new Meus_Controles.BotaoGrad2();
            this.btnLimpaCheque = new Meus_Controles.BotaoGrad2();
            this.btn_dados_cheque = new Meus_Controles.BotaoGrad2();
            this.pnBoleto = new System.Windows.Forms.Panel();
            this.lblBoleto = new System.Windows.Forms.Label();
            this.pnPix = new System.Windows.Forms.Panel();
            this.lblChavePix = new System.Windows.Forms.Label();
            this.txtChavePix = new Meus_Controles.TextBox_global();
            this.picQrcode = new System.Windows.Forms.PictureBox();
            this.txtQrCodePix = new Meus_Controles.TextBox_global();
            this.btnCopyQrcode = new Meus_Controles.BotaoGrad2();
            this.label15 = new System.Windows.Forms.Label();
            this.grid31 = new Meus_Controles.Grid3();
            this.colParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLinha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mascara_verifica = new Meus_Controles.MaskedTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixamovimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CartoesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.SuspendLayout();
            // 
            // ds / datasets
            // 
            this.ds.DataSetName = "ds";
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;
            this.bsContas.DataMember = "contas";
            this.bsContas.DataSource = this.dts1;
            this.caixamovimentoBindingSource.DataMember = "caixa_movimento";
            this.caixamovimentoBindingSource.DataSource = this.dts1;
            // 
            // bg1 / bg2
            // 
            this.bg1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg1_DoWork);
            this.bg1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg1_RunWorkerCompleted);
            this.bg2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg2_DoWork);
            this.bg2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg2_RunWorkerCompleted);
            // 
            // pnValores
            // 
            this.pnValores.Controls.Add(this.lblValor);
            this.pnValores.Controls.Add(this.txtValor);
            this.pnValores.Controls.Add(this.lblValorRecebido);
            this.pnValores.Controls.Add(this.txtValorRecebido);
            this.pnValores.Controls.Add(this.btnSalvar);
            this.pnValores.Controls.Add(this.btnLimpar);
            this.pnValores.Location = new System.Drawing.Point(12, 40);
            this.pnValores.Name = "pnValores";
            this.pnValores.Size = new System.Drawing.Size(460, 58);
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(3, 6);
            this.lblValor.Text = "Valor";
            this.txtValor.Location = new System.Drawing.Point(3, 24);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TextChanged += new System.EventHandler(this.txtValor_TextChanged);
            this.txtValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValor_KeyDown);
            this.txtValor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtValor_PreviewKeyDown);
            this.txtValor.Validating += new System.ComponentModel.CancelEventHandler(this.txtValor_Validating);
            this.lblValorRecebido.AutoSize = true;
            this.lblValorRecebido.Location = new System.Drawing.Point(119, 6);
            this.lblValorRecebido.Text = "Valor recebido";
            this.txtValorRecebido.Location = new System.Drawing.Point(119, 24);
            this.txtValorRecebido.Name = "txtValorRecebido";
            this.txtValorRecebido.Size = new System.Drawing.Size(110, 20);
            this.txtValorRecebido.Text = "0,00";
            this.txtValorRecebido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Location = new System.Drawing.Point(240, 20);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 27);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnLimpar.Location = new System.Drawing.Point(346, 20);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(100, 27);
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnConta
            // 
            this.pnConta.Controls.Add(this.lblConta);
            this.pnConta.Controls.Add(this.cbConta);
            this.pnConta.Location = new System.Drawing.Point(12, 100);
            this.pnConta.Name = "pnConta";
            this.pnConta.Size = new System.Drawing.Size(460, 30);
            this.pnConta.Visible = false;
            this.lblConta.AutoSize = true;
            this.lblConta.Location = new System.Drawing.Point(3, 8);
            this.lblConta.Text = "Conta";
            this.cbConta.DataSource = this.bsContas;
            this.cbConta.DisplayMember = "descricao";
            this.cbConta.ValueMember = "auxiliar";
            this.cbConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConta.Enabled = false;
            this.cbConta.Location = new System.Drawing.Point(60, 4);
            this.cbConta.Name = "cbConta";
            this.cbConta.Size = new System.Drawing.Size(390, 21);
            // 
            // panelCartao
            // 
            this.panelCartao.Controls.Add(this.lblCartao);
            this.panelCartao.Controls.Add(this.comboCartoes);
            this.panelCartao.Location = new System.Drawing.Point(12, 132);
            this.panelCartao.Name = "panelCartao";
            this.panelCartao.Size = new System.Drawing.Size(460, 30);
            this.panelCartao.Visible = false;
            this.lblCartao.AutoSize = true;
            this.lblCartao.Location = new System.Drawing.Point(3, 8);
            this.lblCartao.Text = "Cartão";
            this.comboCartoes.DisplayMember = "descricao";
            this.comboCartoes.ValueMember = "auxiliar";
            this.comboCartoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCartoes.Location = new System.Drawing.Point(60, 4);
            this.comboCartoes.Name = "comboCartoes";
            this.comboCartoes.Size = new System.Drawing.Size(390, 21);
            // 
            // pnParcelas
            // 
            this.pnParcelas.Controls.Add(this.radioPlano);
            this.pnParcelas.Controls.Add(this.comboPlano);
            this.pnParcelas.Controls.Add(this.radioParcelas);
            this.pnParcelas.Controls.Add(this.txtCondicao);
            this.pnParcelas.Controls.Add(this.lblIntervalo);
            this.pnParcelas.Controls.Add(this.txtIntervalo);
            this.pnParcelas.Controls.Add(this.radioDiaFixo);
            this.pnParcelas.Controls.Add(this.txtParcelas_dia);
            this.pnParcelas.Controls.Add(this.lblDiaFixo);
            this.pnParcelas.Controls.Add(this.txtDiaFixo);
            this.pnParcelas.Controls.Add(this.ckInicio);
            this.pnParcelas.Controls.Add(this.dateInicio);
            this.pnParcelas.Controls.Add(this.btnGerar);
            this.pnParcelas.Location = new System.Drawing.Point(12, 164);
            this.pnParcelas.Name = "pnParcelas";
            this.pnParcelas.Size = new System.Drawing.Size(460, 112);
            this.radioPlano.AutoSize = true;
            this.radioPlano.Location = new System.Drawing.Point(3, 6);
            this.radioPlano.Name = "radioPlano";
            this.radioPlano.Text = "Plano";
            this.radioPlano.Click += new System.EventHandler(this.radioDiaFixo_Click);
            this.comboPlano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPlano.Location = new System.Drawing.Point(100, 4);
            this.comboPlano.Name = "comboPlano";
            this.comboPlano.Size = new System.Drawing.Size(200, 21);
            this.radioParcelas.AutoSize = true;
            this.radioParcelas.Location = new System.Drawing.Point(3, 32);
            this.radioParcelas.Name = "radioParcelas";
            this.radioParcelas.Text = "Parcelas";
            this.radioParcelas.Click += new System.EventHandler(this.radioDiaFixo_Click);
            this.txtCondicao.Location = new System.Drawing.Point(100, 30);
            this.txtCondicao.Name = "txtCondicao";
            this.txtCondicao.Size = new System.Drawing.Size(60, 20);
            this.lblIntervalo.AutoSize = true;
            this.lblIntervalo.Location = new System.Drawing.Point(166, 33);
            this.lblIntervalo.Text = "Intervalo (dias)";
            this.txtIntervalo.Location = new System.Drawing.Point(260, 30);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Size = new System.Drawing.Size(40, 20);
            this.radioDiaFixo.AutoSize = true;
            this.radioDiaFixo.Location = new System.Drawing.Point(3, 58);
            this.radioDiaFixo.Name = "radioDiaFixo";
            this.radioDiaFixo.Text = "Dia fixo";
            this.radioDiaFixo.Click += new System.EventHandler(this.radioDiaFixo_Click);
            this.txtParcelas_dia.Location = new System.Drawing.Point(100, 56);
            this.txtParcelas_dia.Name = "txtParcelas_dia";
            this.txtParcelas_dia.Size = new System.Drawing.Size(60, 20);
            this.lblDiaFixo.AutoSize = true;
            this.lblDiaFixo.Location = new System.Drawing.Point(166, 59);
            this.lblDiaFixo.Text = "Dia do mês";
            this.txtDiaFixo.Location = new System.Drawing.Point(260, 56);
            this.txtDiaFixo.Name = "txtDiaFixo";
            this.txtDiaFixo.Size = new System.Drawing.Size(40, 20);
            this.ckInicio.AutoSize = true;
            this.ckInicio.Location = new System.Drawing.Point(3, 86);
            this.ckInicio.Name = "ckInicio";
            this.ckInicio.Text = "Início em";
            this.ckInicio.Click += new System.EventHandler(this.ckInicio_Click);
            this.dateInicio.Enabled = false;
            this.dateInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInicio.Location = new System.Drawing.Point(100, 84);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Size = new System.Drawing.Size(100, 20);
            this.btnGerar.Location = new System.Drawing.Point(340, 80);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(110, 27);
            this.btnGerar.Text = "Gerar parcelas";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // pnCheque
            // 
            this.pnCheque.Controls.Add(this.lblBanco);
            this.pnCheque.Controls.Add(this.txtBanco);
            this.pnCheque.Controls.Add(this.lblAgencia);
            this.pnCheque.Controls.Add(this.txtAgencia);
            this.pnCheque.Controls.Add(this.lblContaCheque);
            this.pnCheque.Controls.Add(this.txtConta);
            this.pnCheque.Controls.Add(this.lblCheque);
            this.pnCheque.Controls.Add(this.txtCheque);
            this.pnCheque.Controls.Add(this.btnAddParcela);
            this.pnCheque.Controls.Add(this.btnLimpaCheque);
            this.pnCheque.Controls.Add(this.btn_dados_cheque);
            this.pnCheque.Location = new System.Drawing.Point(12, 278);
            this.pnCheque.Name = "pnCheque";
            this.pnCheque.Size = new System.Drawing.Size(460, 60);
            this.pnCheque.Visible = false;
            this.lblBanco.AutoSize = true;
            this.lblBanco.Location = new System.Drawing.Point(3, 4);
            this.lblBanco.Text = "Banco";
            this.txtBanco.Location = new System.Drawing.Point(3, 20);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(45, 20);
            this.txtBanco.Enter += new System.EventHandler(this.txtBanco_Enter);
            this.txtBanco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBanco_KeyPress);
            this.lblAgencia.AutoSize = true;
            this.lblAgencia.Location = new System.Drawing.Point(54, 4);
            this.lblAgencia.Text = "Agência";
            this.txtAgencia.Location = new System.Drawing.Point(54, 20);
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new System.Drawing.Size(55, 20);
            this.txtAgencia.Enter += new System.EventHandler(this.txtBanco_Enter);
            this.lblContaCheque.AutoSize = true;
            this.lblContaCheque.Location = new System.Drawing.Point(115, 4);
            this.lblContaCheque.Text = "Conta";
            this.txtConta.Location = new System.Drawing.Point(115, 20);
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new System.Drawing.Size(85, 20);
            this.txtConta.Enter += new System.EventHandler(this.txtBanco_Enter);
            this.lblCheque.AutoSize = true;
            this.lblCheque.Location = new System.Drawing.Point(206, 4);
            this.lblCheque.Text = "Cheque";
            this.txtCheque.Location = new System.Drawing.Point(206, 20);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new System.Drawing.Size(65, 20);
            this.txtCheque.Enter += new System.EventHandler(this.txtBanco_Enter);
            this.btnAddParcela.Location = new System.Drawing.Point(277, 16);
            this.btnAddParcela.Name = "btnAddParcela";
            this.btnAddParcela.Size = new System.Drawing.Size(55, 27);
            this.btnAddParcela.Text = "Incluir";
            this.btnAddParcela.Click += new System.EventHandler(this.btnAddParcela_Click);
            this.btnLimpaCheque.Location = new System.Drawing.Point(336, 16);
            this.btnLimpaCheque.Name = "btnLimpaCheque";
            this.btnLimpaCheque.Size = new System.Drawing.Size(55, 27);
            this.btnLimpaCheque.Text = "Limpar";
            this.btnLimpaCheque.Click += new System.EventHandler(this.btnLimpaCheque_Click);
            this.btn_dados_cheque.Enabled = false;
            this.btn_dados_cheque.Location = new System.Drawing.Point(395, 16);
            this.btn_dados_cheque.Name = "btn_dados_cheque";
            this.btn_dados_cheque.Size = new System.Drawing.Size(60, 27);
            this.btn_dados_cheque.Text = "Aplicar";
            this.btn_dados_cheque.Click += new System.EventHandler(this.btn_dados_cheque_Click);
            // 
            // pnBoleto
            // 
            this.pnBoleto.Controls.Add(this.lblBoleto);
            this.pnBoleto.Location = new System.Drawing.Point(12, 278);
            this.pnBoleto.Name = "pnBoleto";
            this.pnBoleto.Size = new System.Drawing.Size(460, 24);
            this.pnBoleto.Visible = false;
            this.lblBoleto.AutoSize = true;
            this.lblBoleto.Location = new System.Drawing.Point(3, 5);
            this.lblBoleto.Text = "Boletos bancários: gere as parcelas e salve.";
            // 
            // pnPix
            // 
            this.pnPix.Controls.Add(this.lblChavePix);
            this.pnPix.Controls.Add(this.txtChavePix);
            this.pnPix.Controls.Add(this.picQrcode);
            this.pnPix.Controls.Add(this.txtQrCodePix);
            this.pnPix.Controls.Add(this.btnCopyQrcode);
            this.pnPix.Location = new System.Drawing.Point(12, 164);
            this.pnPix.Name = "pnPix";
            this.pnPix.Size = new System.Drawing.Size(460, 420);
            this.pnPix.Visible = false;
            this.lblChavePix.AutoSize = true;
            this.lblChavePix.Location = new System.Drawing.Point(3, 6);
            this.lblChavePix.Text = "Chave PIX";
            this.txtChavePix.Location = new System.Drawing.Point(80, 3);
            this.txtChavePix.Name = "txtChavePix";
            this.txtChavePix.Size = new System.Drawing.Size(370, 20);
            this.txtChavePix.TextChanged += new System.EventHandler(this.txtChavePix_TextChanged);
            this.picQrcode.Location = new System.Drawing.Point(80, 30);
            this.picQrcode.Name = "picQrcode";
            this.picQrcode.Size = new System.Drawing.Size(300, 300);
            this.picQrcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.txtQrCodePix.Location = new System.Drawing.Point(3, 340);
            this.txtQrCodePix.Multiline = true;
            this.txtQrCodePix.Name = "txtQrCodePix";
            this.txtQrCodePix.ReadOnly = true;
            this.txtQrCodePix.Size = new System.Drawing.Size(447, 40);
            this.btnCopyQrcode.Location = new System.Drawing.Point(350, 386);
            this.btnCopyQrcode.Name = "btnCopyQrcode";
            this.btnCopyQrcode.Size = new System.Drawing.Size(100, 27);
            this.btnCopyQrcode.Text = "Copiar código";
            this.btnCopyQrcode.Click += new System.EventHandler(this.btnCopyQrcode_Click);
            // 
            // label15 / grid31
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 342);
            this.label15.Name = "label15";
            this.label15.Text = "Parcelas";
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParcela, this.colVencimento, this.colValor, this.colBanco, this.colAgencia, this.colConta, this.colCheque, this.colCNPJ, this.colLinha, this.mascara_verifica});
            this.grid31.DataSource = this.caixamovimentoBindingSource;
            this.grid31.Location = new System.Drawing.Point(12, 358);
            this.grid31.Name = "grid31";
            this.grid31.Size = new System.Drawing.Size(460, 160);
            this.colParcela.DataPropertyName = "parcela";
            this.colParcela.HeaderText = "Parcela";
            this.colParcela.Name = "colParcela";
            this.colParcela.ReadOnly = true;
            this.colVencimento.DataPropertyName = "vencimento";
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.DefaultCellStyle.Format = "d";
            this.colValor.DataPropertyName = "valor";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.DefaultCellStyle.Format = "n2";
            this.colBanco.DataPropertyName = "banco";
            this.colBanco.HeaderText = "Banco";
            this.colBanco.Name = "colBanco";
            this.colBanco.Visible = false;
            this.colAgencia.DataPropertyName = "agencia";
            this.colAgencia.HeaderText = "Agência";
            this.colAgencia.Name = "colAgencia";
            this.colAgencia.Visible = false;
            this.colConta.DataPropertyName = "conta";
            this.colConta.HeaderText = "Conta";
            this.colConta.Name = "colConta";
            this.colConta.Visible = false;
            this.colCheque.DataPropertyName = "cheque";
            this.colCheque.HeaderText = "Cheque";
            this.colCheque.Name = "colCheque";
            this.colCheque.Visible = false;
            this.colCNPJ.DataPropertyName = "cnpj_cic";
            this.colCNPJ.HeaderText = "CNPJ/CPF";
            this.colCNPJ.Name = "colCNPJ";
            this.colCNPJ.Visible = false;
            this.colLinha.DataPropertyName = "codigo_barra";
            this.colLinha.HeaderText = "Código de barras";
            this.colLinha.Name = "colLinha";
            this.colLinha.Visible = false;
            this.mascara_verifica.DataPropertyName = "linha_digitavel";
            this.mascara_verifica.HeaderText = "Linha digitável";
            this.mascara_verifica.Name = "mascara_verifica";
            // 
            // Fi_26_00
            // 
            this.ClientSize = new System.Drawing.Size(484, 530);
            this.Controls.Add(this.pnValores);
            this.Controls.Add(this.pnConta);
            this.Controls.Add(this.panelCartao);
            this.Controls.Add(this.pnParcelas);
            this.Controls.Add(this.pnCheque);
            this.Controls.Add(this.pnBoleto);
            this.Controls.Add(this.pnPix);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.grid31);
            this.MaximizeBox = false;
            this.Name = "Fi_26_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FORMA DE PAGAMENTO";
            this.Shown += new System.EventHandler(this.Fi_26_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixamovimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CartoesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private System.Windows.Forms.BindingSource bsContas;
        private System.Windows.Forms.BindingSource caixamovimentoBindingSource;
        private System.Windows.Forms.BindingSource CartoesBindingSource;
        private System.ComponentModel.BackgroundWorker bg1;
        private System.ComponentModel.BackgroundWorker bg2;
        private System.Windows.Forms.Panel pnValores;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblValorRecebido;
        private Meus_Controles.TextBox_Monetario txtValorRecebido;
        private Meus_Controles.BotaoGrad2 btnSalvar;
        private Meus_Controles.BotaoGrad2 btnLimpar;
        private System.Windows.Forms.Panel pnConta;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.ComboBox cbConta;
        private System.Windows.Forms.Panel panelCartao;
        private System.Windows.Forms.Label lblCartao;
        private System.Windows.Forms.ComboBox comboCartoes;
        private System.Windows.Forms.Panel pnParcelas;
        private System.Windows.Forms.RadioButton radioPlano;
        private System.Windows.Forms.ComboBox comboPlano;
        private System.Windows.Forms.RadioButton radioParcelas;
        private Meus_Controles.TextBox_global txtCondicao;
        private System.Windows.Forms.Label lblIntervalo;
        private Meus_Controles.TextBox_global txtIntervalo;
        private System.Windows.Forms.RadioButton radioDiaFixo;
        private Meus_Controles.TextBox_global txtParcelas_dia;
        private System.Windows.Forms.Label lblDiaFixo;
        private Meus_Controles.TextBox_global txtDiaFixo;
        private Meus_Controles.BotaoGrad2 btnGerar;
        private System.Windows.Forms.Panel pnCheque;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Label lblAgencia;
        private System.Windows.Forms.Label lblContaCheque;
        private System.Windows.Forms.Label lblCheque;
        private Meus_Controles.mascara_validar_campos txtCheque;
        private Meus_Controles.BotaoGrad2 btnAddParcela;
        private Meus_Controles.BotaoGrad2 btnLimpaCheque;
        private Meus_Controles.BotaoGrad2 btn_dados_cheque;
        private System.Windows.Forms.Panel pnBoleto;
        private System.Windows.Forms.Label lblBoleto;
        private System.Windows.Forms.Panel pnPix;
        private System.Windows.Forms.Label lblChavePix;
        private Meus_Controles.TextBox_global txtChavePix;
        private System.Windows.Forms.PictureBox picQrcode;
        private Meus_Controles.TextBox_global txtQrCodePix;
        private Meus_Controles.BotaoGrad2 btnCopyQrcode;
        private System.Windows.Forms.Label label15;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLinha;
        private Meus_Controles.MaskedTextBoxColumn mascara_verifica;
    }
}
