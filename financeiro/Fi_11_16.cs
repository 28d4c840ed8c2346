/*
 * Shows a receipt report for a set of titles, using a private copy of the given table as the
 * report's data. On first display it totals the titles, loads the report file and binds the table.
 * It then fills the company, user, current date, total and total-in-words parameters, and closing
 * the form releases the report.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Mestre.classes;

namespace financeiro
{
    /// <summary>
    /// Receipt of the titles just settled (recibo): the titles handed over (dt_selecionados of the
    /// settlement), their total and the total in words, with the company and the user.
    /// </summary>
    public class Fi_11_16 : Meus_Controles.Form_pai2
    {
        private DataTable Titulos;
        private ReportDocument rptRecibo = new ReportDocument();
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crvRecibo;

        public Fi_11_16(DataTable titulos)
        {
            InitializeComponent();
            // A null argument gives an empty table. The copy keeps later changes to the caller's
            // table out of the receipt and leaves the caller's table name untouched.
            Titulos = titulos == null ? new DataTable("titulos") : titulos.Copy();
            Titulos.TableName = "titulos";
        }

        private void Fi_11_16_Shown(object sender, EventArgs e)
        {
            // valortitulo is preferred over valor, and if neither exists the total stays zero.
            // Deleted and null rows are skipped, so 100.00 and 50.50 give 150.50, which also feeds
            // the amount in words.
            string coluna = Titulos.Columns.Contains("valortitulo") ? "valortitulo" : "valor";
            decimal total = 0;
            if (Titulos.Columns.Contains(coluna))
                total = Titulos.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r[coluna] != DBNull.Value).Sum(r => Convert.ToDecimal(r[coluna]));
            // The relative path is resolved against the current working directory, and the data
            // source is set only after the file is loaded.
            rptRecibo.Load("Fi_11_16.rpt");
            rptRecibo.SetDataSource(Titulos);
            rptRecibo.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
            rptRecibo.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
            rptRecibo.DataDefinition.ParameterFields["data"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(DateTime.Now.ToShortDateString()));
            rptRecibo.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(total.ToString("n2")));
            rptRecibo.DataDefinition.ParameterFields["valor_extenso"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(new gera_valor_extenso().Extenso_Valor(total)));
            crvRecibo.ReportSource = rptRecibo;
        }

        private void Fi_11_16_FormClosed(object sender, FormClosedEventArgs e)
        {
            rptRecibo.Close();
            rptRecibo.Dispose();
        }

        private void InitializeComponent()
        {
            this.crvRecibo = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crvRecibo.Dock = DockStyle.Fill;
            this.crvRecibo.Name = "crvRecibo";
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.crvRecibo);
            this.Name = "Fi_11_16";
            this.Text = "RECIBO";
            this.WindowState = FormWindowState.Maximized;
            this.Shown += new EventHandler(this.Fi_11_16_Shown);
            this.FormClosed += new FormClosedEventHandler(this.Fi_11_16_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
