/*
 * The form prepares an account statement. On Shown it loads the company's accounts, with auxiliar
 * as text, into a combo box and into a separate copy for the checklist. Choosing an account
 * reloads its sub-accounts, and the radios switch between the one-account panel and the
 * several-accounts panel. Visualizar builds the list of account ids from whichever panel is
 * visible. It then sums the balance before the period into somaSaldo, loads the period's entries
 * into dts1.corrente and opens Ge_46_10 modally. The static ge_46_00 is refreshed before each
 * dialog that is opened from here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using NpgsqlTypes;

namespace financeiro
{
    /// <summary>
    /// Account statement (extrato da conta): one account (and, when it has them, one of its
    /// sub-accounts) or several accounts, and the period. Visualizar loads the entries of the period
    /// (corrente) into dts1 and the balance before it into somaSaldo, and opens Ge_46_10, which reads
    /// the choices through ge_46_00.
    /// </summary>
    public class Ge_46_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set on Shown, before the search dialog and before the statement, so it always refers to
        /// the form that opened them.
        /// </summary>
        public static Ge_46_00 ge_46_00;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();
        private DataTable Contas = new DataTable();
        /// <summary>
        /// The sub-accounts of the chosen account, replaced each time combo_conta changes.
        /// </summary>
        private DataTable SubContas = new DataTable();

        public dataset.dts1 dts1;
        /// <summary>Balance of the chosen accounts before the first day of the period.</summary>
        public double somaSaldo = 0;
        public DateTimePicker dateInicial;
        public DateTimePicker dateFinal;
        private RadioButton radioUmaConta;
        private RadioButton radioVariasContas;
        public Panel painelConta;
        public ComboBox combo_conta;
        public ComboBox combo_sub_conta;
        private Meus_Controles.BotaoGrad2 btnPesquisaConta;
        public Panel painelVarias;
        private CheckedListBox listaContas;
        public RadioButton radioCompleto;
        public RadioButton radioResumido;
        private Meus_Controles.BotaoGrad2 btnVisualizar;
        private System.ComponentModel.IContainer components = null;

        public Ge_46_00()
        {
            InitializeComponent();
        }

        private void Ge_46_00_Shown(object sender, EventArgs e)
        {
            ge_46_00 = this;
            // auxiliar goes as text: Ge_64_00 hands the chosen account back as a string.
            Contas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT CAST(auxiliar AS text) AS auxiliar, descricao, sub_conta FROM contas WHERE empresa_id = @empresa ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            combo_conta.DataSource = Contas;
            combo_conta.DisplayMember = "descricao";
            combo_conta.ValueMember = "auxiliar";
            // The copy gives the checklist its own table. The two controls therefore do not share
            // a binding position, and moving the combo's selection does not move the list.
            listaContas.DataSource = Contas.Copy();
            listaContas.DisplayMember = "descricao";
            listaContas.ValueMember = "auxiliar";
        }

        private void radioUmaConta_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves both radios and reads both Checked flags, so the panels come out
            // right whichever radio fired. The panels occupy the same spot, so only one is visible
            // at a time.
            painelConta.Visible = radioUmaConta.Checked;
            painelVarias.Visible = radioVariasContas.Checked;
        }

        /// <summary>The sub-accounts (contas whose filho is the chosen account) fill combo_sub_conta.</summary>
        private void combo_conta_SelectedIndexChanged(object sender, EventArgs e)
        {
            long conta;
            // The event also fires during binding. Because DataSource is set before ValueMember,
            // SelectedValue can briefly be a DataRowView, whose text fails TryParse, and in that
            // case the sub-account combo is disabled.
            if (combo_conta.SelectedValue == null || !long.TryParse(combo_conta.SelectedValue.ToString(), out conta))
            {
                combo_sub_conta.DataSource = null;
                combo_sub_conta.Enabled = false;
                return;
            }
            // Runs one query per selection change; a sub-account is any account whose filho equals
            // the chosen auxiliar.
            SubContas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT CAST(auxiliar AS text) AS auxiliar, descricao FROM contas WHERE empresa_id = @empresa AND filho = @conta ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("conta", conta))).Tables[0];
            combo_sub_conta.DataSource = SubContas;
            combo_sub_conta.DisplayMember = "descricao";
            combo_sub_conta.ValueMember = "auxiliar";
            // The combo is enabled only when sub-accounts exist. Visualizar treats the enabled
            // state as the signal to prefer the sub-account.
            combo_sub_conta.Enabled = SubContas.Rows.Count > 0;
            // Clears any leftover text when the chosen account has no sub-accounts.
            if (!combo_sub_conta.Enabled) combo_sub_conta.Text = "";
        }

        private void btnPesquisaConta_Click(object sender, EventArgs e)
        {
            ge_46_00 = this;
            // Ge_64_00 receives the caller's name as a string. Because it is shown modally,
            // control returns here only after it closes.
            Ge_64_00 pesquisa = new Ge_64_00("Ge_46_00");
            pesquisa.ShowDialog();
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (dateInicial.Value.Date > dateFinal.Value.Date)
            {
                MessageBox.Show("A data inicial não pode ser maior que a data final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<long> contas = new List<long>();
            // The visible panel decides the mode. The radio handler keeps the panel in step with
            // the radios.
            if (painelConta.Visible)
            {
                // The sub-account wins when the combo is enabled and has a value. For example,
                // with account 10 and its sub-account 1001 selected, only 1001 is queried and 10
                // is not.
                object escolhida = combo_sub_conta.Enabled && combo_sub_conta.SelectedValue != null ? combo_sub_conta.SelectedValue : combo_conta.SelectedValue;
                long conta;
                if (escolhida != null && long.TryParse(escolhida.ToString(), out conta)) contas.Add(conta);
            }
            else
            {
                foreach (DataRowView item in listaContas.CheckedItems)
                {
                    long conta;
                    // auxiliar arrives as text because of the cast in the query, so it is parsed;
                    // rows that fail to parse are skipped.
                    if (long.TryParse(item["auxiliar"].ToString(), out conta)) contas.Add(conta);
                }
            }
            if (contas.Count == 0)
            {
                MessageBox.Show("Escolha a conta!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Fresh parameters are built for each query. contas goes as a bigint array for ANY.
            NpgsqlParameter[] Parametros() => new[]
            {
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("contas", NpgsqlDbType.Array | NpgsqlDbType.Bigint) { Value = contas.ToArray() },
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dateInicial.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dateFinal.Value.Date }
            };
            // The opening balance is the sum of valor over every entry strictly before the start
            // date, and COALESCE makes it 0 when there are none. For example, entries of 100 and
            // -30 before the start give 70.
            DataTable saldo = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT COALESCE(SUM(valor), 0) AS saldo FROM corrente WHERE empresa_id = @empresa AND auxiliar_conta = ANY(@contas) AND CAST(data AS date) < @inicio",
                Parametros())).Tables[0];
            // somaSaldo is set before the emptiness check below, so it keeps this run's value even
            // when the statement does not open.
            somaSaldo = saldo.Rows.Count > 0 ? Convert.ToDouble(saldo.Rows[0]["saldo"]) : 0;
            // The same date cast makes the end date inclusive. Rows are ordered by data and then
            // numero.
            DataTable lancamentos = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM corrente WHERE empresa_id = @empresa AND auxiliar_conta = ANY(@contas) AND CAST(data AS date) BETWEEN @inicio AND @fim ORDER BY data, numero",
                Parametros())).Tables[0];
            // An empty period stops here even when somaSaldo is not zero.
            if (lancamentos.Rows.Count == 0)
            {
                MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Clearing before Merge replaces the previous run's entries. Columns not defined in
            // dts1.corrente are ignored.
            dts1.corrente.Clear();
            dts1.corrente.Merge(lancamentos, false, MissingSchemaAction.Ignore);
            ge_46_00 = this;
            Ge_46_10 extrato = new Ge_46_10();
            extrato.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dts1 = new dataset.dts1();
            this.dateInicial = new DateTimePicker();
            this.dateFinal = new DateTimePicker();
            this.radioUmaConta = new RadioButton();
            this.radioVariasContas = new RadioButton();
            this.painelConta = new Panel();
            this.combo_conta = new ComboBox();
            this.combo_sub_conta = new ComboBox();
            this.btnPesquisaConta = new Meus_Controles.BotaoGrad2();
            this.painelVarias = new Panel();
            this.listaContas = new CheckedListBox();
            this.radioCompleto = new RadioButton();
            this.radioResumido = new RadioButton();
            this.btnVisualizar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.painelConta.SuspendLayout();
            this.painelVarias.SuspendLayout();
            this.SuspendLayout();
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;

            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Período" });
            this.dateInicial.Format = DateTimePickerFormat.Short;
            this.dateInicial.Location = new System.Drawing.Point(12, 68);
            this.dateInicial.Name = "dateInicial";
            this.dateInicial.Size = new System.Drawing.Size(100, 20);
            this.dateFinal.Format = DateTimePickerFormat.Short;
            this.dateFinal.Location = new System.Drawing.Point(120, 68);
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(100, 20);
            this.radioUmaConta.AutoSize = true;
            this.radioUmaConta.Checked = true;
            this.radioUmaConta.Location = new System.Drawing.Point(240, 70);
            this.radioUmaConta.Name = "radioUmaConta";
            this.radioUmaConta.Text = "Uma conta";
            this.radioUmaConta.CheckedChanged += new EventHandler(this.radioUmaConta_CheckedChanged);
            this.radioVariasContas.AutoSize = true;
            this.radioVariasContas.Location = new System.Drawing.Point(340, 70);
            this.radioVariasContas.Name = "radioVariasContas";
            this.radioVariasContas.Text = "Várias contas";
            this.radioVariasContas.CheckedChanged += new EventHandler(this.radioUmaConta_CheckedChanged);
            // 
            // painelConta
            // 
            this.painelConta.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(3, 6), Text = "Conta" });
            this.painelConta.Controls.Add(this.combo_conta);
            this.painelConta.Controls.Add(this.btnPesquisaConta);
            this.painelConta.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(3, 36), Text = "Subconta" });
            this.painelConta.Controls.Add(this.combo_sub_conta);
            this.painelConta.Location = new System.Drawing.Point(12, 100);
            this.painelConta.Name = "painelConta";
            this.painelConta.Size = new System.Drawing.Size(470, 64);
            this.combo_conta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo_conta.Location = new System.Drawing.Point(70, 3);
            this.combo_conta.Name = "combo_conta";
            this.combo_conta.Size = new System.Drawing.Size(340, 21);
            this.combo_conta.SelectedIndexChanged += new EventHandler(this.combo_conta_SelectedIndexChanged);
            this.btnPesquisaConta.Location = new System.Drawing.Point(416, 1);
            this.btnPesquisaConta.Name = "btnPesquisaConta";
            this.btnPesquisaConta.Size = new System.Drawing.Size(50, 25);
            this.btnPesquisaConta.Text = "...";
            this.btnPesquisaConta.Click += new EventHandler(this.btnPesquisaConta_Click);
            this.combo_sub_conta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo_sub_conta.Enabled = false;
            this.combo_sub_conta.Location = new System.Drawing.Point(70, 33);
            this.combo_sub_conta.Name = "combo_sub_conta";
            this.combo_sub_conta.Size = new System.Drawing.Size(340, 21);
            // 
            // painelVarias
            // 
            this.painelVarias.Controls.Add(this.listaContas);
            this.painelVarias.Controls.Add(this.radioCompleto);
            this.painelVarias.Controls.Add(this.radioResumido);
            this.painelVarias.Location = new System.Drawing.Point(12, 100);
            this.painelVarias.Name = "painelVarias";
            this.painelVarias.Size = new System.Drawing.Size(470, 180);
            this.painelVarias.Visible = false;
            this.listaContas.CheckOnClick = true;
            this.listaContas.Location = new System.Drawing.Point(3, 3);
            this.listaContas.Name = "listaContas";
            this.listaContas.Size = new System.Drawing.Size(460, 140);
            this.radioCompleto.AutoSize = true;
            this.radioCompleto.Checked = true;
            this.radioCompleto.Location = new System.Drawing.Point(3, 152);
            this.radioCompleto.Name = "radioCompleto";
            this.radioCompleto.Text = "Completo";
            this.radioResumido.AutoSize = true;
            this.radioResumido.Location = new System.Drawing.Point(100, 152);
            this.radioResumido.Name = "radioResumido";
            this.radioResumido.Text = "Resumido";

            this.btnVisualizar.Location = new System.Drawing.Point(372, 290);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(110, 30);
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);

            this.ClientSize = new System.Drawing.Size(500, 335);
            this.Controls.Add(this.dateInicial);
            this.Controls.Add(this.dateFinal);
            this.Controls.Add(this.radioUmaConta);
            this.Controls.Add(this.radioVariasContas);
            this.Controls.Add(this.painelConta);
            this.Controls.Add(this.painelVarias);
            this.Controls.Add(this.btnVisualizar);
            this.Name = "Ge_46_00";
            this.Text = "EXTRATO DA CONTA";
            this.Shown += new EventHandler(this.Ge_46_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.painelConta.ResumeLayout(false);
            this.painelConta.PerformLayout();
            this.painelVarias.ResumeLayout(false);
            this.painelVarias.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
