/*
 * Builds a search window entirely in code: a strip with two date pickers, a text filter and a
 * button is docked above a read-only grid that selects one row at a time. Filtrar asks the
 * subclass for SQL and parameters through Consulta, runs them with comandos_sql and binds the
 * first result table to the grid. It runs when the form is first shown, when the button is pressed
 * and on Enter in the filter box. Escolhe hands the grid's current bound row to Escolheu and then
 * closes the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Janela de pesquisa de documentos por período de emissão, comum às telas "localizar" da nota
    /// (Ns_04_30, Nt_06_10, Md_01_10): quem herda diz a consulta (Consulta) e o que fazer com a linha
    /// escolhida (Escolheu). Um duplo clique ou Enter na grade escolhe e fecha a janela.
    /// </summary>
    public abstract class Localiza_Documento : Form
    {
        protected comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Read once, when the form is built, so a later change to the setting does not reach a
        /// window that is already open.
        /// </summary>
        protected int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        protected DateTimePicker dtInicio;
        protected DateTimePicker dtFim;
        protected TextBox txtFiltro;
        private Button btnFiltrar;
        protected DataGridView grid;

        protected Localiza_Documento(string titulo)
        {
            dtInicio = new DateTimePicker();
            dtFim = new DateTimePicker();
            txtFiltro = new TextBox();
            btnFiltrar = new Button();
            grid = new DataGridView();
            SuspendLayout();

            dtInicio.Format = DateTimePickerFormat.Short;
            dtInicio.Width = 100;
            // The range starts one month before today, and dtFim keeps the picker's default of the
            // current date.
            dtInicio.Value = DateTime.Today.AddMonths(-1);
            dtFim.Format = DateTimePickerFormat.Short;
            dtFim.Width = 100;
            txtFiltro.Width = 200;
            btnFiltrar.Text = "Filtrar";
            btnFiltrar.AutoSize = true;
            btnFiltrar.Click += delegate { Filtrar(); };
            txtFiltro.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Filtrar(); };

            FlowLayoutPanel topo = new FlowLayoutPanel();
            topo.Dock = DockStyle.Top;
            topo.Height = 34;
            topo.Controls.AddRange(new Control[] { Rotulo("Emissão de"), dtInicio, Rotulo("até"), dtFim, Rotulo("Nome / número"), txtFiltro, btnFiltrar });

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Escolhe(); };
            grid.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { e.Handled = true; Escolhe(); } };

            ClientSize = new Size(760, 420);
            // The grid is added before the top strip because WinForms docks controls in reverse
            // order of addition. The strip therefore takes its 34 pixels first and the grid fills
            // the rest.
            Controls.Add(grid);
            Controls.Add(topo);
            StartPosition = FormStartPosition.CenterScreen;
            Text = titulo;
            Shown += delegate { Filtrar(); };
            ResumeLayout(false);
        }

        private static Label Rotulo(string texto)
        {
            Label l = new Label();
            l.Text = texto;
            l.AutoSize = true;
            l.Margin = new Padding(3, 6, 3, 0);
            return l;
        }

        /// <summary>Consulta da grade: recebe empresa, início, fim e o filtro ("%texto%").</summary>
        protected abstract string Consulta(out NpgsqlParameter[] parametros);

        /// <summary>Entrega a linha escolhida a quem abriu a pesquisa.</summary>
        protected abstract void Escolheu(DataRowView linha);

        protected void Filtrar()
        {
            NpgsqlParameter[] parametros;
            string sql = Consulta(out parametros);
            // Each run replaces the grid's DataSource with the first table of the new result, so
            // rows from an earlier search never linger.
            grid.DataSource = sql_.RetornaDataSet(comandos_sql.ComParametros(sql, parametros)).Tables[0];
        }

        protected NpgsqlParameter[] ParametrosPadrao()
        {
            // Dates pass through .Date, so the time part of the pickers never reaches the query.
            // An empty filter becomes %%, which LIKE and ILIKE match on any non-null text, so
            // every row is listed.
            return new[]
            {
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@inicio", dtInicio.Value.Date),
                new NpgsqlParameter("@fim", dtFim.Value.Date),
                new NpgsqlParameter("@filtro", "%" + txtFiltro.Text.Trim() + "%")
            };
        }

        private void Escolhe()
        {
            // Guards against an empty grid and against a row not backed by a DataRowView. In
            // either case nothing is chosen and the window stays open.
            if (grid.CurrentRow == null) return;
            DataRowView linha = grid.CurrentRow.DataBoundItem as DataRowView;
            if (linha == null) return;
            Escolheu(linha);
            Close();
        }
    }
}
