/*
 * Lists the incoming notes for a range of emission dates in a grid bound to the typed dts3.nota
 * table. On load the form registers itself in a static field and runs the query. The report and
 * DANFE forms it opens modally can then read its table, dates and note list while they are shown.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Consulta das NF-e de entrada já integradas pelo Df_01_00 (tabela nota, uso 10) num período
    /// de emissão. Imprime a relação (Df_01_30 / Df_01_40, que leem dts3, Empresa e as datas desta
    /// tela) e o DANFE das notas marcadas (Ge_79_20, que lê Array_notasProcessadas no formato
    /// "chave|protocolo|arquivo").
    /// </summary>
    public class Df_01_20 : Form
    {
        public static Df_01_20 frmDf_01_20 = null;

        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public dataset.dts3 dts3 = new dataset.dts3();
        public ArrayList Array_notasProcessadas = new ArrayList();

        private comandos_sql sql_ = new comandos_sql();

        public DateTimePicker dateTimePicker_inicial;
        public DateTimePicker dateTimePicker_final;
        private Button btnConsultar;
        private Button btnRelatorio;
        private Button btnDanfe;
        private DataGridView grid;

        public Df_01_20()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dateTimePicker_inicial = new DateTimePicker();
            this.dateTimePicker_final = new DateTimePicker();
            this.btnConsultar = new Button();
            this.btnRelatorio = new Button();
            this.btnDanfe = new Button();
            this.grid = new DataGridView();
            this.SuspendLayout();

            this.dateTimePicker_inicial.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_inicial.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.dateTimePicker_inicial.Width = 100;
            this.dateTimePicker_final.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_final.Width = 100;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.AutoSize = true;
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.AutoSize = true;
            this.btnRelatorio.Click += new EventHandler(this.btnRelatorio_Click);
            this.btnDanfe.Text = "DANFE";
            this.btnDanfe.AutoSize = true;
            this.btnDanfe.Click += new EventHandler(this.btnDanfe_Click);

            FlowLayoutPanel topo = new FlowLayoutPanel();
            topo.Dock = DockStyle.Top;
            topo.Height = 34;
            Label de = new Label(); de.Text = "Emissão de"; de.AutoSize = true; de.Margin = new Padding(3, 6, 3, 0);
            Label ate = new Label(); ate.Text = "até"; ate.AutoSize = true; ate.Margin = new Padding(3, 6, 3, 0);
            topo.Controls.AddRange(new Control[] { de, dateTimePicker_inicial, ate, dateTimePicker_final, btnConsultar, btnRelatorio, btnDanfe });

            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.MultiSelect = true;

            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.grid);
            this.Controls.Add(topo);
            this.Name = "Df_01_20";
            this.Text = "CONSULTA DAS NOTAS DE ENTRADA";
            this.Load += new EventHandler(this.Df_01_20_Load);
            this.FormClosed += new FormClosedEventHandler(this.Df_01_20_FormClosed);
            this.ResumeLayout(false);
        }

        private void Df_01_20_Load(object sender, EventArgs e)
        {
            // The static is assigned on Load rather than in the constructor, so it refers only to
            // a form that has actually loaded.
            frmDf_01_20 = this;
            grid.DataSource = dts3.nota;
            btnConsultar_Click(sender, e);
        }

        private void Df_01_20_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frmDf_01_20 == this) frmDf_01_20 = null;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // The table is cleared first so a new range replaces the rows instead of adding to
            // them; Merge with MissingSchemaAction.Add brings in any selected columns the typed
            // table lacks.
            dts3.nota.Clear();
            dts3.nota.Merge(sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT CAST(hora_saida AS interval) AS hora_saida, * FROM nota WHERE empresa_id = @empresa AND uso = 10 AND data_emissao BETWEEN @inicial AND @final ORDER BY data_emissao, nota",
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@inicial", dateTimePicker_inicial.Value.Date),
                new NpgsqlParameter("@final", dateTimePicker_final.Value.Date))).Tables[0], true, MissingSchemaAction.Add);
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            Df_01_30 relatorio = new Df_01_30();
            // The report is modal, so this form's data stays in place while the report reads it.
            relatorio.ShowDialog();
        }

        /// <summary>DANFE das notas selecionadas na grade (todas, se nenhuma estiver selecionada).</summary>
        private void btnDanfe_Click(object sender, EventArgs e)
        {
            Array_notasProcessadas.Clear();
            // With a selection, only those rows are used; with none, every grid row is, so three
            // rows selected out of fifty gives three entries.
            IEnumerable linhas = grid.SelectedRows.Count > 0 ? grid.SelectedRows : grid.Rows;
            foreach (DataGridViewRow linha in linhas)
            {
                DataRowView drv = linha.DataBoundItem as DataRowView;
                // Rows without a bound DataRowView are skipped.
                if (drv == null) continue;
                // The third field is taken from motivo_erro_retorno_nfe; empty values still keep
                // both separators, so every entry splits into three parts.
                Array_notasProcessadas.Add(drv["nfe_chave_acesso"].ToString().Trim() + "|" +
                                           drv["protocolo_nfe"].ToString().Trim() + "|" +
                                           drv["motivo_erro_retorno_nfe"].ToString().Trim());
            }
            // No DANFE form is opened when no rows were collected.
            if (Array_notasProcessadas.Count == 0) return;

            Ge_79_20 danfe = new Ge_79_20(0, "Df_01_20", 2);
            danfe.ShowDialog();
        }
    }
}
