/*
 * Sets up a sales report and loads its data. When the form is shown it loads the company name and
 * the list of sellers. Visualizar checks the period and filters, builds one parameterised query
 * for the period's orders, and appends a seller filter and a state filter only when they are used.
 * It then copies the rows into dts4.pedido and opens Fa_33_10 modally. That form reads the
 * dataset, the controls and lista_estados back through the static fa_33_00, so these public
 * members must keep their names and be filled before the report opens.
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
    /// Sales report (relatório de vendas): the period, optionally one seller and some states, and the
    /// columns to print. Visualizar loads the period's orders into dts4.pedido and opens Fa_33_10,
    /// which reads every choice back through fa_33_00.
    /// </summary>
    public class Fa_33_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Fa_33_10 reads this instance. It is set when the form is shown and set again just before
        /// the report opens.
        /// </summary>
        public static Fa_33_00 fa_33_00;
        /// <summary>
        /// The company id is read once, when the form is built. Every query here filters on it.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();

        /// <summary>
        /// Public because the report form binds this dataset, not a copy of it.
        /// </summary>
        public dataset.dts4 dts4;
        /// <summary>Company name (nome) for the report header.</summary>
        public DataTable NomeEmpresa = new DataTable();
        /// <summary>States chosen, as "SP, RJ"; empty when no state filter.</summary>
        public string lista_estados = "";
        /// <summary>
        /// Holds the sellers (numero, nome) that back cbVendedor.
        /// </summary>
        private DataTable Vendedores = new DataTable();

        public DateTimePicker dataInicio;
        public DateTimePicker dateFinal;
        public CheckBox ckVendedor;
        public Meus_Controles.TextBox_global txtNumero;
        public ComboBox cbVendedor;
        public CheckBox ckEstado;
        private CheckedListBox clbEstados;
        public CheckBox ckDadosEmpresa;
        public CheckBox ck_emissao;
        public CheckBox ck_pedido;
        public CheckBox ck_nota;
        public CheckBox ck_Cupom;
        public CheckBox ck_cliente;
        public CheckBox ck_vista;
        public CheckBox ck_prazo;
        public CheckBox ck_total;
        public CheckBox ck_vendedor;
        public CheckBox ck_departamento;
        private Meus_Controles.BotaoGrad2 btnVisualizar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The state list holds these strings, so the Cast&lt;string&gt; over the checked items in
        /// Visualizar always succeeds.
        /// </summary>
        private static readonly string[] Estados = { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" };

        public Fa_33_00()
        {
            InitializeComponent();
        }

        private void Fa_33_00_Shown(object sender, EventArgs e)
        {
            fa_33_00 = this;
            NomeEmpresa = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nome FROM diversos WHERE record_id = @empresa",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // A seller is a registration with tipo_cadastro = 4. The report query matches sellers
            // by the same condition. The list is sorted by name for the combo.
            Vendedores = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT ec.numero, d.nome FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = @empresa AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id ORDER BY d.nome",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbVendedor.DataSource = Vendedores;
            cbVendedor.DisplayMember = "nome";
            // The seller number is the combo's value. The selection handler copies it into
            // txtNumero.
            cbVendedor.ValueMember = "numero";
        }

        private void ckVendedor_CheckedChanged(object sender, EventArgs e)
        {
            txtNumero.Enabled = ckVendedor.Checked;
            cbVendedor.Enabled = ckVendedor.Checked;
        }

        private void cbVendedor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks an item. Binding the
            // DataSource does not fire it, so a number the user typed is not overwritten on load.
            if (cbVendedor.SelectedValue != null) txtNumero.Text = cbVendedor.SelectedValue.ToString();
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared. The same start and end date is allowed and gives a
            // one-day report.
            if (dataInicio.Value.Date > dateFinal.Value.Date)
            {
                MessageBox.Show("A data inicial não pode ser maior que a data final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Stops here because Fa_33_10 reads NomeEmpresa.Rows[0] and would throw on an empty
            // table.
            if (NomeEmpresa.Rows.Count == 0)
            {
                MessageBox.Show("Empresa não encontrada no cadastro!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var parametros = new List<NpgsqlParameter>
            {
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dataInicio.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dateFinal.Value.Date }
            };
            // Only orders with uso = 1 and situacao = true are included. emissao is cast to date,
            // so an order issued late on the final day still falls within BETWEEN. The left joins
            // keep orders whose seller number has no registration; for those, vendedor_nome is
            // null.
            string sql = "SELECT p.*, d.nome, v.nome AS vendedor_nome FROM pedido p " +
                         "JOIN diversos d ON d.record_id = p.cliente_id " +
                         "LEFT JOIN empresa_clientes ec ON ec.empresa_id = p.empresa_id AND ec.tipo_cadastro = 4 AND ec.numero = p.vendedor " +
                         "LEFT JOIN diversos v ON v.record_id = ec.cliente_id " +
                         "WHERE p.empresa_id = @empresa AND p.uso = 1 AND p.situacao = true AND CAST(p.emissao AS date) BETWEEN @inicio AND @fim";
            if (ckVendedor.Checked)
            {
                int vendedor;
                // The number is trimmed and parsed whether it was typed or filled from the combo.
                // Empty or non-numeric text stops the report.
                if (!int.TryParse(txtNumero.Text.Trim(), out vendedor))
                {
                    MessageBox.Show("Informe o número do vendedor!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                sql += " AND p.vendedor = @vendedor";
                parametros.Add(new NpgsqlParameter("vendedor", vendedor));
            }
            string[] estados = clbEstados.CheckedItems.Cast<string>().ToArray();
            // Set before the empty check, so a run with no states clears the text of the previous
            // run.
            lista_estados = string.Join(", ", estados);
            if (estados.Length > 0)
            {
                // An order is kept when any address row of its client has one of the chosen
                // states. EXISTS counts a client with several addresses once, so no order is
                // repeated.
                sql += " AND EXISTS (SELECT 1 FROM diversos_enderecos de WHERE de.empresa_id = p.cliente_id AND de.estado = ANY(@estados))";
                parametros.Add(new NpgsqlParameter("estados", NpgsqlDbType.Array | NpgsqlDbType.Text) { Value = estados });
            }
            // Only fixed text is appended. With ckEstado checked, rows are sorted by client name
            // first.
            sql += " ORDER BY " + (ckEstado.Checked ? "d.nome, " : "") + "p.emissao, p.pedido";

            DataTable vendas = sql_.RetornaDataSet(comandos_sql.ComParametros(sql, parametros.ToArray())).Tables[0];
            if (vendas.Rows.Count == 0)
            {
                MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The seller's name stored on the order wins; the registration fills it when empty.
            foreach (DataRow venda in vendas.Rows)
                if (string.IsNullOrEmpty(venda["nome_vendedor"].ToString().Trim())) venda["nome_vendedor"] = venda["vendedor_nome"];
            dts4.pedido.Clear();
            // Clear runs first so rows from an earlier run do not stay. MissingSchemaAction.Ignore
            // drops query columns that dts4.pedido lacks instead of adding them.
            dts4.pedido.Merge(vendas, false, MissingSchemaAction.Ignore);
            fa_33_00 = this;
            Fa_33_10 relatorio = new Fa_33_10();
            // ShowDialog blocks until the preview closes, so the controls stay as they were while
            // the report reads them.
            relatorio.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the checkbox to Controls itself and returns it, so the caller only stores it in a
        /// field.
        /// </summary>
        private CheckBox Opcao(string nome, string texto, int x, int y, bool marcado)
        {
            CheckBox ck = new CheckBox();
            ck.AutoSize = true;
            ck.Checked = marcado;
            ck.Location = new System.Drawing.Point(x, y);
            ck.Name = nome;
            ck.Text = texto;
            Controls.Add(ck);
            return ck;
        }

        /// <summary>
        /// EnforceConstraints is false, so rows merged from the query are not checked against the
        /// typed table's constraints.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dts4 = new dataset.dts4();
            this.dataInicio = new DateTimePicker();
            this.dateFinal = new DateTimePicker();
            this.txtNumero = new Meus_Controles.TextBox_global();
            this.cbVendedor = new ComboBox();
            this.clbEstados = new CheckedListBox();
            this.btnVisualizar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;

            Label periodo = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Período" };
            this.Controls.Add(periodo);
            this.dataInicio.Format = DateTimePickerFormat.Short;
            this.dataInicio.Location = new System.Drawing.Point(12, 68);
            this.dataInicio.Name = "dataInicio";
            this.dataInicio.Size = new System.Drawing.Size(100, 20);
            this.dateFinal.Format = DateTimePickerFormat.Short;
            this.dateFinal.Location = new System.Drawing.Point(120, 68);
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(100, 20);

            this.ckVendedor = Opcao("ckVendedor", "Somente o vendedor", 12, 100, false);
            this.ckVendedor.CheckedChanged += new EventHandler(this.ckVendedor_CheckedChanged);
            this.txtNumero.Enabled = false;
            this.txtNumero.Location = new System.Drawing.Point(12, 122);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(50, 20);
            this.cbVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVendedor.Enabled = false;
            this.cbVendedor.Location = new System.Drawing.Point(68, 122);
            this.cbVendedor.Name = "cbVendedor";
            this.cbVendedor.Size = new System.Drawing.Size(250, 21);
            this.cbVendedor.SelectionChangeCommitted += new EventHandler(this.cbVendedor_SelectionChangeCommitted);

            this.ckEstado = Opcao("ckEstado", "Agrupar por estado", 12, 154, false);
            this.clbEstados.CheckOnClick = true;
            this.clbEstados.Items.AddRange(Estados);
            this.clbEstados.Location = new System.Drawing.Point(12, 176);
            this.clbEstados.MultiColumn = true;
            this.clbEstados.ColumnWidth = 45;
            this.clbEstados.Name = "clbEstados";
            this.clbEstados.Size = new System.Drawing.Size(306, 100);
            this.ckDadosEmpresa = Opcao("ckDadosEmpresa", "Imprimir dados da empresa", 12, 284, true);

            Label colunas = new Label { AutoSize = true, Location = new System.Drawing.Point(340, 50), Text = "Colunas" };
            this.Controls.Add(colunas);
            this.ck_emissao = Opcao("ck_emissao", "Emissão", 340, 70, true);
            this.ck_pedido = Opcao("ck_pedido", "Pedido", 340, 92, true);
            this.ck_nota = Opcao("ck_nota", "Nota", 340, 114, true);
            this.ck_Cupom = Opcao("ck_Cupom", "Cupom", 340, 136, true);
            this.ck_cliente = Opcao("ck_cliente", "Cliente", 340, 158, true);
            this.ck_vista = Opcao("ck_vista", "À vista", 460, 70, true);
            this.ck_prazo = Opcao("ck_prazo", "A prazo", 460, 92, true);
            this.ck_total = Opcao("ck_total", "Total", 460, 114, true);
            this.ck_vendedor = Opcao("ck_vendedor", "Vendedor", 460, 136, true);
            this.ck_departamento = Opcao("ck_departamento", "Departamento", 460, 158, false);

            this.btnVisualizar.Location = new System.Drawing.Point(460, 280);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(110, 30);
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);

            this.ClientSize = new System.Drawing.Size(590, 325);
            this.Controls.Add(this.dataInicio);
            this.Controls.Add(this.dateFinal);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.cbVendedor);
            this.Controls.Add(this.clbEstados);
            this.Controls.Add(this.btnVisualizar);
            this.Name = "Fa_33_00";
            this.Text = "RELATÓRIO DE VENDAS";
            this.Shown += new EventHandler(this.Fa_33_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
