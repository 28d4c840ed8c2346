/*
 * The form lists cost centres. On Shown it loads the company's cost centres, excluding auxiliar 0,
 * into a checklist. Visualizar first validates the period and collects the ticked auxiliar values.
 * It then runs three queries on one parameter set: the centres, the debit/credit movements, and
 * the forecasts. If both the movement and forecast queries come back empty, it stops. Otherwise it
 * replaces dts1.centro_custo and dts1.centro_custo_m and opens Ge_40_10 modally. dtPrevisto is a
 * standalone table that is reassigned on every run rather than merged.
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
    /// Cost centre listing (listagem centro de custo): the period and the cost centres (all when none
    /// is ticked). Visualizar loads the centres into dts1.centro_custo, their debits and credits of the
    /// period (tipos 2 and 3) into dts1.centro_custo_m and the forecasts (tipos 4 and 5) into
    /// dtPrevisto, and opens Ge_40_10, which reads them through Centrocusto.
    /// </summary>
    public class Ge_40_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set on Shown and again before Ge_40_10 opens, so it refers to the form whose data the
        /// listing is shown with.
        /// </summary>
        public static Ge_40_00 Centrocusto;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();

        public dataset.dts1 dts1;
        /// <summary>Forecast movements (tipos 4 and 5) of the period.</summary>
        public DataTable dtPrevisto = new DataTable();
        /// <summary>auxiliar of the cost centres ticked.</summary>
        public List<long> auxiliares_centro = new List<long>();
        public DateTimePicker dtInicio;
        public DateTimePicker dtFim;
        public CheckBox ckExibirLancamentos;
        private CheckedListBox listaCentros;
        private Meus_Controles.BotaoGrad2 btnVisualizar;
        /// <summary>
        /// This table is the data source of listaCentros, so the items read back from CheckedItems
        /// are DataRowViews over its rows.
        /// </summary>
        private DataTable Centros = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public Ge_40_00()
        {
            InitializeComponent();
        }

        private void Ge_40_00_Shown(object sender, EventArgs e)
        {
            Centrocusto = this;
            // The auxiliar <> 0 condition keeps rows with auxiliar 0 out of the checklist, so they
            // can never be ticked.
            Centros = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT auxiliar, descricao FROM centro_custo WHERE empresa_id = @empresa AND auxiliar <> 0 ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            listaCentros.DataSource = Centros;
            listaCentros.DisplayMember = "descricao";
            listaCentros.ValueMember = "auxiliar";
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (dtInicio.Value.Date > dtFim.Value.Date)
            {
                MessageBox.Show("A data inicial não pode ser maior que a data final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            auxiliares_centro.Clear();
            // Each checked item is a DataRowView of Centros. Its auxiliar is converted to long to
            // match the bigint array parameter.
            foreach (DataRowView centro in listaCentros.CheckedItems)
                auxiliares_centro.Add(Convert.ToInt64(centro["auxiliar"]));
            // No ticks means no centre filter at all; it does not mean an empty result.
            bool todos = auxiliares_centro.Count == 0;

            // The local function builds new parameter objects on each call, so the three commands
            // never share one NpgsqlParameter instance. The centros array is always sent, even
            // when it is empty and the SQL does not reference it.
            NpgsqlParameter[] Parametros() => new[]
            {
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dtInicio.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dtFim.Value.Date },
                new NpgsqlParameter("centros", NpgsqlDbType.Array | NpgsqlDbType.Bigint) { Value = auxiliares_centro.ToArray() }
            };
            // Both movement queries append this filter. The leading space keeps the SQL valid once
            // it is concatenated.
            string filtroCentro = todos ? "" : " AND auxiliar = ANY(@centros)";

            // When a filter is active, rows with filho = 0 are kept alongside the ticked centres,
            // so top-level centres remain in the table. Rows are ordered by sequencia and then
            // descricao.
            DataTable centros = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM centro_custo WHERE empresa_id = @empresa" + (todos ? "" : " AND (filho = 0 OR auxiliar = ANY(@centros))") + " ORDER BY sequencia, descricao",
                Parametros())).Tables[0];
            // uso = 1 with tipo 2 or 3 selects the real movements. The date cast makes the end
            // date inclusive whatever the time of day.
            DataTable movimentos = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM centro_custo_m WHERE empresa_id = @empresa AND uso = 1 AND tipo IN (2, 3) AND CAST(data AS date) BETWEEN @inicio AND @fim" + filtroCentro,
                Parametros())).Tables[0];
            // dtPrevisto is reassigned before the emptiness check below, so it holds this run's
            // result even when the listing does not open.
            dtPrevisto = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM centro_custo_m WHERE empresa_id = @empresa AND uso = 1 AND tipo IN (4, 5) AND CAST(data AS date) BETWEEN @inicio AND @fim" + filtroCentro,
                Parametros())).Tables[0];
            // The form stops only when both tables are empty. A period with forecasts alone still
            // opens the listing, with centro_custo_m empty.
            if (movimentos.Rows.Count == 0 && dtPrevisto.Rows.Count == 0)
            {
                MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both typed tables are cleared before Merge so that repeated runs do not accumulate
            // rows. Columns missing from dts1 are ignored.
            dts1.centro_custo.Clear();
            dts1.centro_custo.Merge(centros, false, MissingSchemaAction.Ignore);
            dts1.centro_custo_m.Clear();
            dts1.centro_custo_m.Merge(movimentos, false, MissingSchemaAction.Ignore);
            Centrocusto = this;
            Ge_40_10 listagem = new Ge_40_10();
            listagem.ShowDialog();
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
            this.ckExibirLancamentos = new CheckBox();
            this.listaCentros = new CheckedListBox();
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
            this.ckExibirLancamentos.AutoSize = true;
            this.ckExibirLancamentos.Location = new System.Drawing.Point(240, 70);
            this.ckExibirLancamentos.Name = "ckExibirLancamentos";
            this.ckExibirLancamentos.Text = "Exibir lançamentos";
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 98), Text = "Centros de custo (nenhum marcado = todos)" });
            this.listaCentros.CheckOnClick = true;
            this.listaCentros.Location = new System.Drawing.Point(12, 116);
            this.listaCentros.Name = "listaCentros";
            this.listaCentros.Size = new System.Drawing.Size(400, 184);
            this.btnVisualizar.Location = new System.Drawing.Point(302, 310);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(110, 30);
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            this.ClientSize = new System.Drawing.Size(430, 355);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.ckExibirLancamentos);
            this.Controls.Add(this.listaCentros);
            this.Controls.Add(this.btnVisualizar);
            this.Name = "Ge_40_00";
            this.Text = "LISTAGEM CENTRO CUSTO";
            this.Shown += new EventHandler(this.Ge_40_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
