/*
 * Collects a period and a report layout, then sums the sales and commission of each seller over
 * that period and shows them in a report window. Visualizar runs one grouped query, replaces the
 * rows of dts2.empresa_clientes with its result and opens Fi_17_10 modally. The static fi_17_00
 * holds this instance and is set on Shown and again just before the report opens.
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
    /// Sellers' commission (comissão de vendedores): the period and the layout (summary, by seller, or
    /// the chart of all sellers). Visualizar loads, for each seller (empresa_clientes tipo 4), the sales
    /// and the commission of the orders of the period (comissao joined to pedido) into
    /// dts2.empresa_clientes (columns total_vendas and total_comissao added) and opens Fi_17_10.
    /// </summary>
    public class Fi_17_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Being static, it holds one instance at a time, and the form set last replaces it.
        /// </summary>
        public static Fi_17_00 fi_17_00;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();

        public dataset.dts2 dts2;
        public DateTimePicker dateTimePicker1;
        public DateTimePicker dateTimePicker2;
        public RadioButton radioResumo;
        public RadioButton radioPorVendedor;
        public RadioButton radioTodos;
        private Meus_Controles.BotaoGrad2 btnVisualizar;
        private System.ComponentModel.IContainer components = null;

        public Fi_17_00()
        {
            InitializeComponent();
        }

        private void Fi_17_00_Shown(object sender, EventArgs e)
        {
            fi_17_00 = this;
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the time of day doesn't matter. An inverted
            // range stops before any query runs.
            if (dateTimePicker1.Value.Date > dateTimePicker2.Value.Date)
            {
                MessageBox.Show("A data inicial não pode ser maior que a data final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Returns one row per seller. Only orders with uso = 1 and sellers registered with
            // tipo_cadastro 4 count. Casting emissao to date takes in whole days, so a period from
            // 01 to 31 includes an order issued on the 31st at 15:00.
            DataTable comissoes = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT ec.record_id, ec.numero, ec.tipo_cadastro, d.nome, " +
                "       CAST(SUM(c.total) AS double precision) AS total_vendas, CAST(SUM(c.valor) AS double precision) AS total_comissao " +
                "FROM comissao c " +
                "JOIN pedido p ON p.pedido = c.pedido AND p.empresa_id = c.empresa_id AND p.uso = 1 " +
                "JOIN diversos d ON d.record_id = c.vendedor " +
                "JOIN empresa_clientes ec ON ec.cliente_id = c.vendedor AND ec.empresa_id = c.empresa_id AND ec.tipo_cadastro = 4 " +
                "WHERE c.empresa_id = @empresa AND CAST(p.emissao AS date) BETWEEN @inicio AND @fim " +
                "GROUP BY ec.record_id, ec.numero, ec.tipo_cadastro, d.nome ORDER BY d.nome",
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dateTimePicker1.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dateTimePicker2.Value.Date })).Tables[0];
            // On an empty result, the dataset keeps whatever an earlier run loaded.
            if (comissoes.Rows.Count == 0)
            {
                MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dts2.empresa_clientes.Clear();
            // MissingSchemaAction.Add creates total_vendas and total_comissao when the table lacks
            // them. The Clear above keeps an earlier period's sellers out.
            dts2.empresa_clientes.Merge(comissoes, false, MissingSchemaAction.Add);
            fi_17_00 = this;
            // Only the chart choice is passed, so Resumo and Por vendedor both give false.
            Fi_17_10 relatorio = new Fi_17_10(radioTodos.Checked);
            relatorio.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// dts2 is built with EnforceConstraints off, so the merged rows aren't checked against the
        /// typed table's constraints.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dts2 = new dataset.dts2();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.radioResumo = new RadioButton();
            this.radioPorVendedor = new RadioButton();
            this.radioTodos = new RadioButton();
            this.btnVisualizar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.SuspendLayout();
            this.dts2.DataSetName = "dts2";
            this.dts2.EnforceConstraints = false;
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Período" });
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 68);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(120, 68);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(100, 20);
            this.radioResumo.AutoSize = true;
            this.radioResumo.Checked = true;
            this.radioResumo.Location = new System.Drawing.Point(12, 100);
            this.radioResumo.Name = "radioResumo";
            this.radioResumo.Text = "Resumo";
            this.radioPorVendedor.AutoSize = true;
            this.radioPorVendedor.Location = new System.Drawing.Point(100, 100);
            this.radioPorVendedor.Name = "radioPorVendedor";
            this.radioPorVendedor.Text = "Por vendedor";
            this.radioTodos.AutoSize = true;
            this.radioTodos.Location = new System.Drawing.Point(220, 100);
            this.radioTodos.Name = "radioTodos";
            this.radioTodos.Text = "Gráfico de todos";
            this.btnVisualizar.Location = new System.Drawing.Point(230, 130);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(110, 30);
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            this.ClientSize = new System.Drawing.Size(360, 175);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.radioResumo);
            this.Controls.Add(this.radioPorVendedor);
            this.Controls.Add(this.radioTodos);
            this.Controls.Add(this.btnVisualizar);
            this.Name = "Fi_17_00";
            this.Text = "COMISSÃO DE VENDEDORES";
            this.Shown += new EventHandler(this.Fi_17_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
