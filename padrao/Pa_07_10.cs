using System;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Print preview of the change log (report Pa_07_20) with the rows that the open log screen Pa_07_00 loaded
    /// into its dts3.logs.
    /// </summary>
    public class Pa_07_10 : Meus_Controles.Form_pai
    {
        private CrystalReportViewer crv;

        public Pa_07_10()
        {
            crv = new CrystalReportViewer();
            crv.Name = "crv";
            crv.Dock = DockStyle.Fill;
            Controls.Add(crv);
            crv.BringToFront();
            Name = "Pa_07_10";
            Text = "LOG DE ALTERAÇÕES";
            ClientSize = new System.Drawing.Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Shown += Pa_07_10_Shown;
        }

        private void Pa_07_10_Shown(object sender, EventArgs e)
        {
            Pa_07_20 relatorio = new Pa_07_20();
            relatorio.SetDataSource(Pa_07_00.pa_07_00.dts3);
            crv.ReportSource = relatorio;
        }
    }
}
