/*
 * Sets up a report of invoiced sales by department. Visualizar checks the period and runs one
 * query that returns one row per order item. Each row carries its line totals, the client's
 * department description (or a fallback), and a state, sorted by department. The rows replace any
 * earlier vendas_departamento table in dts1, and Fa_37_10 opens modally and reads the choices
 * through the static form37.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using NpgsqlTypes;

namespace financeiro
{
    /// <summary>
    /// Invoiced sales by department (vendas faturadas por departamento): the period and the columns to
    /// print. Visualizar loads the items of the invoiced orders of the period, each with the client's
    /// department (empresa_clientes.id_departamento, the department messages of tipo 4) and state, into
    /// dts1 as table vendas_departamento, and opens Fa_37_10, which reads the choices through form37.
    /// </summary>
    public class Fa_37_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Fa_37_10 reads this instance. It is set when the form is shown and again just before the
        /// report opens.
        /// </summary>
        public static Fa_37_00 form37;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();

        public dataset.dts1 dts1;
        public DateTimePicker dateTimePicker_inicial;
        public DateTimePicker dateTimePicker_final;
        public CheckBox ck_estado;
        public CheckBox checkBox_data;
        public CheckBox checkBox_pedido;
        public CheckBox checkBox_nota;
        public CheckBox checkBox_cliente;
        public CheckBox checkBox_produto;
        public CheckBox checkBox_quantidade;
        public CheckBox checkBox_unitario;
        public CheckBox checkBox_total;
        public CheckBox checkBox_total_mercadoria;
        public CheckBox checkBox_custo;
        private Meus_Controles.BotaoGrad2 btnVisualizar;
        private System.ComponentModel.IContainer components = null;

        public Fa_37_00()
        {
            InitializeComponent();
        }

        private void Fa_37_00_Shown(object sender, EventArgs e)
        {
            form37 = this;
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared. The same start and end date gives a one-day
            // report.
            if (dateTimePicker_inicial.Value.Date > dateTimePicker_final.Value.Date)
            {
                MessageBox.Show("A data inicial não pode ser maior que a data final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only orders with a nota above zero count. total_mercadoria is quantity times unit
            // price, and total subtracts desconto, with null taken as 0. For example, 3 × 10.00
            // with desconto 2 gives 30 and 28. Each subquery takes one row with LIMIT 1, and
            // clients without a match get 'SEM DEPARTAMENTO' or an empty state.
            string sql =
                "SELECT p.emissao, p.pedido, p.nota, d.nome AS cliente, pi.codigo, pi.produto, pi.quantidade, pi.unitario, " +
                "       CAST(pi.quantidade * pi.unitario AS double precision) AS total_mercadoria, CAST(pi.quantidade * pi.unitario - COALESCE(pi.desconto, 0) AS double precision) AS total, pi.custo, " +
                "       COALESCE((SELECT m.descricao FROM empresa_clientes ec JOIN mensagens m ON m.empresa_id = ec.empresa_id AND m.tipo = '4' AND m.sequencia = ec.id_departamento " +
                "                 WHERE ec.empresa_id = p.empresa_id AND ec.cliente_id = p.cliente_id LIMIT 1), 'SEM DEPARTAMENTO') AS departamento, " +
                "       COALESCE((SELECT de.estado FROM diversos_enderecos de WHERE de.empresa_id = p.cliente_id LIMIT 1), '') AS estado " +
                "FROM pedido p " +
                "JOIN pedido_item pi ON pi.pedido = p.pedido AND pi.empresa_id = p.empresa_id AND pi.uso = p.uso " +
                "JOIN diversos d ON d.record_id = p.cliente_id " +
                "WHERE p.empresa_id = @empresa AND p.uso = 1 AND p.nota > 0 AND CAST(p.emissao AS date) BETWEEN @inicio AND @fim " +
                "ORDER BY departamento, " + (ck_estado.Checked ? "estado, " : "") + "p.emissao, p.pedido";
            DataTable vendas = sql_.RetornaDataSet(comandos_sql.ComParametros(sql,
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dateTimePicker_inicial.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dateTimePicker_final.Value.Date })).Tables[0];
            if (vendas.Rows.Count == 0)
            {
                MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The table name must be vendas_departamento, because that is the name the old table
            // is removed by and added under.
            vendas.TableName = "vendas_departamento";
            // Tables.Add would throw on a second table with this name, so the table from a
            // previous run is removed first.
            if (dts1.Tables.Contains("vendas_departamento")) dts1.Tables.Remove("vendas_departamento");
            // A copy is added because vendas still belongs to the DataSet returned by
            // RetornaDataSet, and a DataTable cannot be in two DataSets.
            dts1.Tables.Add(vendas.Copy());
            form37 = this;
            Fa_37_10 relatorio = new Fa_37_10();
            relatorio.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every option starts checked. The caller unchecks ck_estado afterwards.
        /// </summary>
        private CheckBox Opcao(string nome, string texto, int x, int y)
        {
            CheckBox ck = new CheckBox();
            ck.AutoSize = true;
            ck.Checked = true;
            ck.Location = new System.Drawing.Point(x, y);
            ck.Name = nome;
            ck.Text = texto;
            Controls.Add(ck);
            return ck;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dts1 = new dataset.dts1();
            this.dateTimePicker_inicial = new DateTimePicker();
            this.dateTimePicker_final = new DateTimePicker();
            this.btnVisualizar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;

            Label periodo = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Período" };
            this.Controls.Add(periodo);
            this.dateTimePicker_inicial.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_inicial.Location = new System.Drawing.Point(12, 68);
            this.dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            this.dateTimePicker_inicial.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_final.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_final.Location = new System.Drawing.Point(120, 68);
            this.dateTimePicker_final.Name = "dateTimePicker_final";
            this.dateTimePicker_final.Size = new System.Drawing.Size(100, 20);
            this.ck_estado = Opcao("ck_estado", "Agrupar por estado", 12, 100);
            this.ck_estado.Checked = false;

            Label colunas = new Label { AutoSize = true, Location = new System.Drawing.Point(250, 50), Text = "Colunas" };
            this.Controls.Add(colunas);
            this.checkBox_data = Opcao("checkBox_data", "Emissão", 250, 70);
            this.checkBox_pedido = Opcao("checkBox_pedido", "Pedido", 250, 92);
            this.checkBox_nota = Opcao("checkBox_nota", "Nota", 250, 114);
            this.checkBox_cliente = Opcao("checkBox_cliente", "Cliente", 250, 136);
            this.checkBox_produto = Opcao("checkBox_produto", "Produto", 250, 158);
            this.checkBox_quantidade = Opcao("checkBox_quantidade", "Quantidade", 370, 70);
            this.checkBox_unitario = Opcao("checkBox_unitario", "Unitário", 370, 92);
            this.checkBox_total_mercadoria = Opcao("checkBox_total_mercadoria", "Total mercadoria", 370, 114);
            this.checkBox_total = Opcao("checkBox_total", "Total", 370, 136);
            this.checkBox_custo = Opcao("checkBox_custo", "Custo", 370, 158);

            this.btnVisualizar.Location = new System.Drawing.Point(370, 195);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(110, 30);
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);

            this.ClientSize = new System.Drawing.Size(500, 240);
            this.Controls.Add(this.dateTimePicker_inicial);
            this.Controls.Add(this.dateTimePicker_final);
            this.Controls.Add(this.btnVisualizar);
            this.Name = "Fa_37_00";
            this.Text = "VENDAS FATURADAS POR DEPARTAMENTO";
            this.Shown += new EventHandler(this.Fa_37_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
