/*
 * The form collects a period and rejects it when the start is after the end. It then queries the
 * current company's corrente rows in that date range and copies them into the typed dataset.
 * Finally it opens Ge_39_20 as a modal dialog. When the period has no rows, it shows a message and
 * opens nothing.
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
    /// Chart-of-accounts trial balance (balancete de plano de contas): the period. Visualizar loads the
    /// entries of the period (corrente) into dts1 and opens Ge_39_20, which totals them by account
    /// through Relpc.
    /// </summary>
    public class Ge_39_30 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Holds the most recent instance. It is set on Shown and again just before the dialog
        /// opens, so it points at this form for as long as Ge_39_20 is open.
        /// </summary>
        public static Ge_39_30 Relpc;
        /// <summary>
        /// The company id is read from settings once, at construction, and every query filters on
        /// it.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();

        public dataset.dts1 dts1;
        public DateTimePicker dtInicio;
        public DateTimePicker dtFim;
        private Meus_Controles.BotaoGrad2 btnVisualizar;
        private System.ComponentModel.IContainer components = null;

        public Ge_39_30()
        {
            InitializeComponent();
        }

        private void Ge_39_30_Shown(object sender, EventArgs e)
        {
            Relpc = this;
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so a start equal to the end is accepted and
            // selects a single day.
            if (dtInicio.Value.Date > dtFim.Value.Date)
            {
                MessageBox.Show("A data inicial não pode ser maior que a data final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // CAST(data AS date) drops the time part, so BETWEEN includes entries made at any hour
            // on the final day. Results are ordered by data and then numero.
            DataTable lancamentos = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM corrente WHERE empresa_id = @empresa AND CAST(data AS date) BETWEEN @inicio AND @fim ORDER BY data, numero",
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dtInicio.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dtFim.Value.Date })).Tables[0];
            if (lancamentos.Rows.Count == 0)
            {
                MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Clearing before Merge keeps a second Visualizar from retaining rows of the previous
            // period. MissingSchemaAction.Ignore drops query columns that dts1.corrente does not
            // define.
            dts1.corrente.Clear();
            dts1.corrente.Merge(lancamentos, false, MissingSchemaAction.Ignore);
            Relpc = this;
            Ge_39_20 balancete = new Ge_39_20();
            balancete.ShowDialog();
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
            this.dtInicio = new DateTimePicker();
            this.dtFim = new DateTimePicker();
            this.btnVisualizar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Período" });
            this.dtInicio.Format = DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(12, 68);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(100, 20);
            this.dtFim.Format = DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(120, 68);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(100, 20);
            this.btnVisualizar.Location = new System.Drawing.Point(230, 63);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(110, 30);
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.btnVisualizar);
            this.Name = "Ge_39_30";
            this.Text = "BALANCETE DE PLANO DE CONTAS";
            this.Shown += new EventHandler(this.Ge_39_30_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
