/*
 * Lets the user close a till for a chosen day. CarregaCaixas runs when the form is first shown and
 * whenever the date changes. It fills the combo from Caixas with the company's tills opened that
 * day, then hands over to CarregaTotais. CarregaTotais sums the till's movements with uso 1 by
 * payment form and enables the close button only while the selected till is still open.
 * btnFechar_Click sets that till's status to false and goes back through CarregaCaixas, so the
 * list, the totals and the button all reflect the change.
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
    /// Closing of the till (fechamento de caixa), the counterpart of the opening in Fa_11_00: the
    /// tills opened on the chosen day, the amounts each took by payment form, and Fechar, which
    /// marks the chosen till closed (caixa.status false) so no more movements go to it.
    /// </summary>
    public class Fa_16_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company whose tills are listed; every query and the closing update filter on it.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();
        private DataTable Caixas = new DataTable();
        private DateTimePicker dtDia;
        private ComboBox cbCaixa;
        private Meus_Controles.Grid3 gridTotais;
        private Label lblTotal;
        private Meus_Controles.BotaoGrad2 btnFechar;

        public Fa_16_00()
        {
            InitializeComponent();
        }

        private void CarregaCaixas(object sender, EventArgs e)
        {
            // Passes only the date part of the picker as a Date parameter, so the time of day
            // never excludes a till. The row's status column is kept for CarregaTotais to decide
            // whether closing is allowed.
            Caixas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id, usuario || CASE WHEN status THEN ' (aberto)' ELSE ' (fechado)' END AS descricao, status FROM caixa " +
                "WHERE empresa_id = @empresa AND abertura_dia = @dia ORDER BY usuario",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("dia", NpgsqlDbType.Date) { Value = dtDia.Value.Date })).Tables[0];
            cbCaixa.DataSource = Caixas;
            cbCaixa.DisplayMember = "descricao";
            cbCaixa.ValueMember = "record_id";
            // Called directly so the grid, the label and the button follow the new list whether or
            // not the combo raises its selection event.
            CarregaTotais(sender, e);
        }

        private void CarregaTotais(object sender, EventArgs e)
        {
            int caixa;
            // This covers a day with no tills (SelectedValue null). DataSource is set before
            // ValueMember, so the selection event can also arrive while SelectedValue is still the
            // whole row, whose text doesn't parse. Both cases clear the screen and disable
            // closing.
            if (cbCaixa.SelectedValue == null || !int.TryParse(cbCaixa.SelectedValue.ToString(), out caixa))
            {
                gridTotais.DataSource = null;
                lblTotal.Text = "Total: 0,00";
                btnFechar.Enabled = false;
                return;
            }
            // The LEFT JOIN falls back to the numeric tipo as text when table 25 has no item for
            // it.
            DataTable totais = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT COALESCE(ti.descricao, CAST(cm.tipo AS text)) AS forma_pagamento, COUNT(*) AS lancamentos, CAST(SUM(cm.valor) AS double precision) AS total " +
                "FROM caixa_movimento cm LEFT JOIN tabelasitens ti ON ti.tabela_id = 25 AND ti.item = cm.tipo " +
                "WHERE cm.empresa_id = @empresa AND cm.caixa_id = @caixa AND cm.uso = 1 GROUP BY 1 ORDER BY 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("caixa", caixa))).Tables[0];
            gridTotais.DataSource = totais;
            double total = 0;
            // Adds the per-form totals, counting a null sum as 0. For example, 200 and 49.5 show
            // as 249.50 in the current culture's number format.
            foreach (DataRow r in totais.Rows) total += r["total"] == DBNull.Value ? 0 : Convert.ToDouble(r["total"]);
            lblTotal.Text = "Total: " + total.ToString("n2");
            DataRowView atual = cbCaixa.SelectedItem as DataRowView;
            // A till that is already closed can still be viewed, but the button stays disabled for
            // it.
            btnFechar.Enabled = atual != null && atual["status"] != DBNull.Value && (bool)atual["status"];
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            int caixa;
            if (cbCaixa.SelectedValue == null || !int.TryParse(cbCaixa.SelectedValue.ToString(), out caixa)) return;
            if (DialogResult.Yes != MessageBox.Show("Fechar o caixa " + cbCaixa.Text + "? Depois de fechado ele não recebe mais lançamentos no dia.", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            // The update is also restricted to the current company.
            sql_.RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE caixa SET status = false WHERE record_id = @caixa AND empresa_id = @empresa",
                new NpgsqlParameter("caixa", caixa), new NpgsqlParameter("empresa", Empresa)));
            // Reloads the day so the description shows the till as closed and the button turns
            // off.
            CarregaCaixas(sender, e);
        }

        private void InitializeComponent()
        {
            this.dtDia = new DateTimePicker();
            this.cbCaixa = new ComboBox();
            this.gridTotais = new Meus_Controles.Grid3();
            this.lblTotal = new Label();
            this.btnFechar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotais)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 48), Text = "Dia" });
            this.dtDia.Format = DateTimePickerFormat.Short;
            this.dtDia.Location = new System.Drawing.Point(12, 66);
            this.dtDia.Name = "dtDia";
            this.dtDia.Size = new System.Drawing.Size(100, 20);
            this.dtDia.ValueChanged += new EventHandler(this.CarregaCaixas);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(120, 48), Text = "Caixa" });
            this.cbCaixa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCaixa.Location = new System.Drawing.Point(120, 66);
            this.cbCaixa.Name = "cbCaixa";
            this.cbCaixa.Size = new System.Drawing.Size(250, 21);
            this.cbCaixa.SelectedIndexChanged += new EventHandler(this.CarregaTotais);
            this.gridTotais.AllowUserToAddRows = false;
            this.gridTotais.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTotais.Location = new System.Drawing.Point(12, 96);
            this.gridTotais.Name = "gridTotais";
            this.gridTotais.ReadOnly = true;
            this.gridTotais.Size = new System.Drawing.Size(480, 200);
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 306);
            this.lblTotal.Name = "lblTotal";
            this.btnFechar.Location = new System.Drawing.Point(372, 300);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(120, 30);
            this.btnFechar.Text = "Fechar caixa";
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            this.ClientSize = new System.Drawing.Size(504, 342);
            this.Controls.Add(this.dtDia);
            this.Controls.Add(this.cbCaixa);
            this.Controls.Add(this.gridTotais);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnFechar);
            this.Name = "Fa_16_00";
            this.Text = "FECHAMENTO DE CAIXA";
            this.Shown += new EventHandler(this.CarregaCaixas);
            ((System.ComponentModel.ISupportInitialize)(this.gridTotais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
