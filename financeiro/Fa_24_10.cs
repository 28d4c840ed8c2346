/*
 * Shows bank slips in a report viewer. The constructor copies three typed tables into a local
 * DataSet, so the report works on its own copy, and keeps the payer, the assignor code and the
 * copy count. On Shown it loads the layout, binds that DataSet, applies four parameters and hands
 * the report to the viewer. Closing the form releases the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Mestre.classes;

namespace financeiro
{
    /// <summary>
    /// Printing of the bank slips (boletos) prepared by Fa_24_00 and Fi_18_00: one slip per row of
    /// dts3.nota (the fields of the slip), with the bank (dts1.banco) and the company's bank data
    /// (dts2.empresa_bancos), the payer, the branch/assignor code and the number of copies.
    /// </summary>
    public class Fa_24_10 : Meus_Controles.Form_pai2
    {
        private ReportDocument rptBoletos = new ReportDocument();
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crvBoletos;
        private DataSet Dados = new DataSet("boletos");
        private string Sacado;
        private string AgenciaCodCedente;
        private int Vias;

        public Fa_24_10(dataset.dts1 dts1, dataset.dts2 dts2, dataset.dts3 dts3, string sacado, string agencia_cod_cedente, int vias)
        {
            InitializeComponent();
            Dados.Tables.Add(dts3.nota.Copy());
            Dados.Tables.Add(dts1.banco.Copy());
            Dados.Tables.Add(dts2.empresa_bancos.Copy());
            Sacado = sacado;
            AgenciaCodCedente = agencia_cod_cedente;
            // A copy count below 1, such as 0, becomes 1.
            Vias = vias < 1 ? 1 : vias;
        }

        private void Fa_24_10_Shown(object sender, EventArgs e)
        {
            // A relative path, resolved against the process's current directory.
            rptBoletos.Load("Fa_24_10.rpt");
            // The copies keep their table names (nota, banco, empresa_bancos), which the layout's
            // tables are matched against.
            rptBoletos.SetDataSource(Dados);
            rptBoletos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
            rptBoletos.DataDefinition.ParameterFields["sacado"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Sacado));
            rptBoletos.DataDefinition.ParameterFields["agencia_codigo_cedente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(AgenciaCodCedente));
            rptBoletos.DataDefinition.ParameterFields["vias"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Vias));
            crvBoletos.ReportSource = rptBoletos;
        }

        private void Fa_24_10_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the engine's resources held by this report when the window closes.
            rptBoletos.Close();
            rptBoletos.Dispose();
        }

        private void InitializeComponent()
        {
            this.crvBoletos = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crvBoletos.Dock = DockStyle.Fill;
            this.crvBoletos.Name = "crvBoletos";
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.crvBoletos);
            this.Name = "Fa_24_10";
            this.Text = "BOLETOS";
            this.WindowState = FormWindowState.Maximized;
            this.Shown += new EventHandler(this.Fa_24_10_Shown);
            this.FormClosed += new FormClosedEventHandler(this.Fa_24_10_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
