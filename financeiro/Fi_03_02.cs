/*
 * Splits a title's value across accounts, and each account across cost centres, in two DataTables
 * shown in two grids. The constructor builds the table columns before InitializeComponent, because
 * the grids bind to those tables there. Shown loads the company's accounts and its nonzero cost
 * centres into the combos, then computes the difference. The Include buttons validate input and
 * append rows. Confirmar accepts only when the account total equals lblValorRecDesp to the cent,
 * then replaces Fi_03_01's two tables with copies and closes with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Apportionment of a title launched on Fi_03_01 (rateio): the revenue or expense accounts that
    /// make up its value and, for each account, the cost centres. The totals (title, apportioned,
    /// difference) come from Fi_03_01 through fi_03_02; Confirmar hands both tables back to
    /// Fi_03_01.fi_03_01 once the accounts add up to the title.
    /// </summary>
    public partial class Fi_03_02 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to the newest instance in the constructor; nothing in this class clears it on close.
        /// </summary>
        public static Fi_03_02 fi_03_02;
        /// <summary>
        /// Read once when the form is created; both queries in Shown filter by this company.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Replaced in Shown by the query results; until then it is an empty placeholder.
        /// </summary>
        private DataTable Contas = new DataTable();
        private DataTable Centros = new DataTable();

        /// <summary>Accounts of the apportionment: auxiliar (account), conta_contabil (its name), valor.</summary>
        public DataTable dtGridReceitaDespesa = new DataTable("dtGridReceitaDespesa");
        /// <summary>Cost centres: auxiliar (centre), auxiliar_c (account), descricao_contabil (account name), descricao (centre name), valor, tipo, data.</summary>
        public DataTable dtGridCentroCusto = new DataTable("dtGridCentroCusto");
        public Label lblReceitaDespesa;
        public Label lblValorTitulo;
        public Label lblValorRecDesp;
        public Label lblDiferenca;
        public Meus_Controles.Grid3 gridReceitaDespesa;
        public Meus_Controles.Grid3 gridCentroCusto;
        private ComboBox cbConta;
        private Meus_Controles.TextBox_Monetario txtValorConta;
        private Meus_Controles.BotaoGrad2 btnIncluirConta;
        private ComboBox cbCentro;
        private Meus_Controles.TextBox_Monetario txtValorCentro;
        private Meus_Controles.BotaoGrad2 btnIncluirCentro;
        private Meus_Controles.BotaoGrad2 btnConfirmar;

        /// <summary>
        /// Columns come first because InitializeComponent sets the grids' DataSource to these
        /// tables and matches columns by DataPropertyName.
        /// </summary>
        public Fi_03_02()
        {
            dtGridReceitaDespesa.Columns.Add("auxiliar", typeof(long));
            dtGridReceitaDespesa.Columns.Add("conta_contabil", typeof(string));
            dtGridReceitaDespesa.Columns.Add("valor", typeof(double));
            dtGridCentroCusto.Columns.Add("auxiliar", typeof(long));
            dtGridCentroCusto.Columns.Add("descricao", typeof(string));
            dtGridCentroCusto.Columns.Add("auxiliar_c", typeof(long));
            dtGridCentroCusto.Columns.Add("descricao_contabil", typeof(string));
            dtGridCentroCusto.Columns.Add("valor", typeof(double));
            dtGridCentroCusto.Columns.Add("tipo", typeof(int));
            dtGridCentroCusto.Columns.Add("data", typeof(DateTime));
            InitializeComponent();
            fi_03_02 = this;
            CriaTabelasCentroCusto();
        }

        private void Fi_03_02_Shown(object sender, EventArgs e)
        {
            // Only Tables[0] is used. A company with no rows leaves the combo empty with a null
            // SelectedValue, which the Include buttons reject.
            comandos_sql sql = new comandos_sql();
            Contas = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT auxiliar, descricao FROM contas WHERE empresa_id = @empresa ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbConta.DataSource = Contas;
            cbConta.DisplayMember = "descricao";
            cbConta.ValueMember = "auxiliar";
            // The filter auxiliar <> 0 keeps the centre with code 0 out of the choices.
            Centros = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT auxiliar, descricao FROM centro_custo WHERE empresa_id = @empresa AND auxiliar <> 0 ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbCentro.DataSource = Centros;
            cbCentro.DisplayMember = "descricao";
            cbCentro.ValueMember = "auxiliar";
            // Run after loading, so Diferença reflects whatever was set in lblValorRecDesp before
            // the form appeared.
            Totaliza();
        }

        /// <summary>
        /// Parses with the current culture, so "1.234,56" in pt-BR gives 1234.56. Text that cannot
        /// be parsed gives 0, which both Include handlers reject. Rounding to cents keeps
        /// comparisons with Soma exact.
        /// </summary>
        private double Valor(string texto)
        {
            double valor;
            return double.TryParse(texto, out valor) ? Math.Round(valor, 2) : 0;
        }

        /// <summary>
        /// Deleted rows are skipped because reading their fields throws. The sum is rounded so
        /// 10.10 + 20.20, which is 30.299999…, becomes 30.30. An empty table gives 0.
        /// </summary>
        private double Soma(DataTable tabela)
        {
            return Math.Round(tabela.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Sum(r => Convert.ToDouble(r["valor"])), 2);
        }

        /// <summary>Difference between the title and the accounts apportioned.</summary>
        private void Totaliza()
        {
            // A title of 100,00 with accounts of 60,00 and 30,00 shows 10,00. A negative value
            // means the accounts exceed the title.
            lblDiferenca.Text = (Valor(lblValorRecDesp.Text) - Soma(dtGridReceitaDespesa)).ToString("n2");
        }

        private void btnIncluirConta_Click(object sender, EventArgs e)
        {
            double valor = Valor(txtValorConta.Text);
            // The same account can be included more than once; each inclusion becomes its own row.
            if (cbConta.SelectedValue == null || valor <= 0)
            {
                MessageBox.Show("Informe a conta e o valor!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow conta = dtGridReceitaDespesa.NewRow();
            conta["auxiliar"] = Convert.ToInt64(cbConta.SelectedValue);
            // Stores the visible description so the grid can show the name without a lookup.
            conta["conta_contabil"] = cbConta.Text;
            conta["valor"] = valor;
            dtGridReceitaDespesa.Rows.Add(conta);
            txtValorConta.Text = "0,00";
            Totaliza();
        }

        /// <summary>A cost centre goes on the account selected in the accounts grid.</summary>
        private void btnIncluirCentro_Click(object sender, EventArgs e)
        {
            double valor = Valor(txtValorCentro.Text);
            // The account is taken from the current row of the accounts grid, not from cbConta.
            if (gridReceitaDespesa.CurrentRow == null || cbCentro.SelectedValue == null || valor <= 0)
            {
                MessageBox.Show("Selecione a conta no quadro acima, o centro de custo e o valor!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRowView conta = (DataRowView)gridReceitaDespesa.CurrentRow.DataBoundItem;
            // Adds the existing centres whose auxiliar_c equals this account's auxiliar. For an
            // account of 100,00 with 70,00 already apportioned, 40,00 is refused (110,00) and
            // 30,00 is accepted.
            double jaRateado = dtGridCentroCusto.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Convert.ToInt64(r["auxiliar_c"]) == Convert.ToInt64(conta["auxiliar"])).Sum(r => Convert.ToDouble(r["valor"]));
            // Both sides are rounded so leftover binary fractions cannot reject a total that is
            // exact to the cent.
            if (Math.Round(jaRateado + valor, 2) > Math.Round(Convert.ToDouble(conta["valor"]), 2))
            {
                MessageBox.Show("Os centros de custo não podem passar do valor da conta!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow centro = dtGridCentroCusto.NewRow();
            centro["auxiliar"] = Convert.ToInt64(cbCentro.SelectedValue);
            centro["descricao"] = cbCentro.Text;
            centro["auxiliar_c"] = conta["auxiliar"];
            centro["descricao_contabil"] = conta["conta_contabil"];
            centro["valor"] = valor;
            // Receivables are credits (2) of the centre, payables debits (3).
            centro["tipo"] = lblReceitaDespesa.Text.StartsWith("RECEITA") ? 2 : 3;
            centro["data"] = DateTime.Now.Date;
            dtGridCentroCusto.Rows.Add(centro);
            // Totaliza is not called, since the difference depends only on the account rows.
            txtValorCentro.Text = "0,00";
        }

        private void gridReceitaDespesa_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            Totaliza();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Both sides are already rounded to two places, so an exact comparison is enough.
            if (Math.Round(Soma(dtGridReceitaDespesa), 2) != Valor(lblValorRecDesp.Text))
            {
                MessageBox.Show("A soma das contas (" + Soma(dtGridReceitaDespesa).ToString("n2") + ") deve ser igual ao valor do título (" + lblValorRecDesp.Text + ")!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Fi_03_01 titulos = Fi_03_01.fi_03_01;
            // With no published Fi_03_01 instance nothing is copied, but the dialog still closes
            // with OK.
            if (titulos != null)
            {
                // With no primary key, Merge appends every row, so clearing first stops a repeated
                // confirmation from doubling the rows. MissingSchemaAction.Add creates any source
                // column the target lacks.
                titulos.dtGridReceitaDespesa.Clear();
                titulos.dtGridReceitaDespesa.Merge(dtGridReceitaDespesa, false, MissingSchemaAction.Add);
                titulos.dtGridCentroCusto.Clear();
                titulos.dtGridCentroCusto.Merge(dtGridCentroCusto, false, MissingSchemaAction.Add);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Adds the label to Controls at once; it holds the fixed captions that need no field.
        /// </summary>
        private Label Rotulo(string texto, int x, int y)
        {
            Label rotulo = new Label { AutoSize = true, Location = new System.Drawing.Point(x, y), Text = texto };
            Controls.Add(rotulo);
            return rotulo;
        }

        /// <summary>
        /// Builds the form in code. Both grids bind straight to their tables, with read-only
        /// columns and no new-row line, so rows come only from the Include buttons. Deleting a row
        /// in the accounts grid fires UserDeletedRow, which recomputes the difference.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblReceitaDespesa = new Label();
            this.lblValorTitulo = new Label();
            this.lblValorRecDesp = new Label();
            this.lblDiferenca = new Label();
            this.gridReceitaDespesa = new Meus_Controles.Grid3();
            this.gridCentroCusto = new Meus_Controles.Grid3();
            this.cbConta = new ComboBox();
            this.txtValorConta = new Meus_Controles.TextBox_Monetario();
            this.btnIncluirConta = new Meus_Controles.BotaoGrad2();
            this.cbCentro = new ComboBox();
            this.txtValorCentro = new Meus_Controles.TextBox_Monetario();
            this.btnIncluirCentro = new Meus_Controles.BotaoGrad2();
            this.btnConfirmar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceitaDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroCusto)).BeginInit();
            this.SuspendLayout();
            Rotulo("Valor do título", 12, 48);
            this.lblValorTitulo.AutoSize = true;
            this.lblValorTitulo.Location = new System.Drawing.Point(110, 48);
            this.lblValorTitulo.Name = "lblValorTitulo";
            this.lblValorTitulo.Text = "0,00";
            this.lblReceitaDespesa.AutoSize = true;
            this.lblReceitaDespesa.Location = new System.Drawing.Point(200, 48);
            this.lblReceitaDespesa.Name = "lblReceitaDespesa";
            this.lblReceitaDespesa.Text = "RECEITA:";
            this.lblValorRecDesp.AutoSize = true;
            this.lblValorRecDesp.Location = new System.Drawing.Point(280, 48);
            this.lblValorRecDesp.Name = "lblValorRecDesp";
            this.lblValorRecDesp.Text = "0,00";
            Rotulo("Diferença", 380, 48);
            this.lblDiferenca.AutoSize = true;
            this.lblDiferenca.Location = new System.Drawing.Point(450, 48);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Text = "0,00";

            this.cbConta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbConta.Location = new System.Drawing.Point(12, 72);
            this.cbConta.Name = "cbConta";
            this.cbConta.Size = new System.Drawing.Size(330, 21);
            this.txtValorConta.Location = new System.Drawing.Point(350, 72);
            this.txtValorConta.Name = "txtValorConta";
            this.txtValorConta.Size = new System.Drawing.Size(90, 20);
            this.txtValorConta.Text = "0,00";
            this.btnIncluirConta.Location = new System.Drawing.Point(448, 69);
            this.btnIncluirConta.Name = "btnIncluirConta";
            this.btnIncluirConta.Size = new System.Drawing.Size(90, 26);
            this.btnIncluirConta.Text = "Incluir";
            this.btnIncluirConta.Click += new EventHandler(this.btnIncluirConta_Click);
            this.gridReceitaDespesa.AllowUserToAddRows = false;
            this.gridReceitaDespesa.AutoGenerateColumns = false;
            this.gridReceitaDespesa.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridReceitaDespesa.Columns.Add(new DataGridViewTextBoxColumn { Name = "conta_contabil", DataPropertyName = "conta_contabil", HeaderText = "Conta", ReadOnly = true });
            this.gridReceitaDespesa.Columns.Add(new DataGridViewTextBoxColumn { Name = "valor", DataPropertyName = "valor", HeaderText = "Valor", ReadOnly = true, DefaultCellStyle = new DataGridViewCellStyle { Format = "n2" } });
            this.gridReceitaDespesa.DataSource = this.dtGridReceitaDespesa;
            this.gridReceitaDespesa.Location = new System.Drawing.Point(12, 100);
            this.gridReceitaDespesa.Name = "gridReceitaDespesa";
            this.gridReceitaDespesa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridReceitaDespesa.Size = new System.Drawing.Size(526, 130);
            this.gridReceitaDespesa.UserDeletedRow += new DataGridViewRowEventHandler(this.gridReceitaDespesa_UserDeletedRow);
            this.gridReceitaDespesa.CellDoubleClick += new DataGridViewCellEventHandler(this.gridReceitaDespesa_CellDoubleClick);

            Rotulo("Centros de custo da conta selecionada", 12, 238);
            this.cbCentro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCentro.Location = new System.Drawing.Point(12, 256);
            this.cbCentro.Name = "cbCentro";
            this.cbCentro.Size = new System.Drawing.Size(330, 21);
            this.txtValorCentro.Location = new System.Drawing.Point(350, 256);
            this.txtValorCentro.Name = "txtValorCentro";
            this.txtValorCentro.Size = new System.Drawing.Size(90, 20);
            this.txtValorCentro.Text = "0,00";
            this.btnIncluirCentro.Location = new System.Drawing.Point(448, 253);
            this.btnIncluirCentro.Name = "btnIncluirCentro";
            this.btnIncluirCentro.Size = new System.Drawing.Size(90, 26);
            this.btnIncluirCentro.Text = "Incluir";
            this.btnIncluirCentro.Click += new EventHandler(this.btnIncluirCentro_Click);
            this.gridCentroCusto.AllowUserToAddRows = false;
            this.gridCentroCusto.AutoGenerateColumns = false;
            this.gridCentroCusto.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCentroCusto.Columns.Add(new DataGridViewTextBoxColumn { Name = "descricao_contabil", DataPropertyName = "descricao_contabil", HeaderText = "Conta", ReadOnly = true });
            this.gridCentroCusto.Columns.Add(new DataGridViewTextBoxColumn { Name = "descricao", DataPropertyName = "descricao", HeaderText = "Centro de custo", ReadOnly = true });
            this.gridCentroCusto.Columns.Add(new DataGridViewTextBoxColumn { Name = "valor", DataPropertyName = "valor", HeaderText = "Valor", ReadOnly = true, DefaultCellStyle = new DataGridViewCellStyle { Format = "n2" } });
            this.gridCentroCusto.DataSource = this.dtGridCentroCusto;
            this.gridCentroCusto.Location = new System.Drawing.Point(12, 284);
            this.gridCentroCusto.Name = "gridCentroCusto";
            this.gridCentroCusto.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridCentroCusto.Size = new System.Drawing.Size(526, 130);

            this.btnConfirmar.Location = new System.Drawing.Point(428, 422);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(110, 30);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);

            this.ClientSize = new System.Drawing.Size(550, 465);
            this.Controls.Add(this.lblReceitaDespesa);
            this.Controls.Add(this.lblValorTitulo);
            this.Controls.Add(this.lblValorRecDesp);
            this.Controls.Add(this.lblDiferenca);
            this.Controls.Add(this.cbConta);
            this.Controls.Add(this.txtValorConta);
            this.Controls.Add(this.btnIncluirConta);
            this.Controls.Add(this.gridReceitaDespesa);
            this.Controls.Add(this.cbCentro);
            this.Controls.Add(this.txtValorCentro);
            this.Controls.Add(this.btnIncluirCentro);
            this.Controls.Add(this.gridCentroCusto);
            this.Controls.Add(this.btnConfirmar);
            this.Name = "Fi_03_02";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RATEIO DO TÍTULO";
            this.Shown += new EventHandler(this.Fi_03_02_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceitaDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroCusto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
