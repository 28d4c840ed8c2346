using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace Mestre.classes
{
    /// <summary>Mostra um relatório Crystal já preenchido numa janela de visualização.</summary>
    public static class relatorios_crystal
    {
        /// <summary>
        /// Abre a janela do relatório (um ReportDocument/ReportClass). Sem "modal" ela abre como
        /// janela filha da tela principal; "maximizada" abre ocupando toda a área.
        /// </summary>
        public static void AbreTela(object relatorio, bool maximizada = false, bool modal = false)
        {
            Form tela = new Form();
            tela.Text = "Relatório";
            tela.Name = "relatorios_crystal";
            tela.StartPosition = FormStartPosition.CenterScreen;
            tela.Width = 1000;
            tela.Height = 700;
            if (maximizada)
                tela.WindowState = FormWindowState.Maximized;

            CrystalReportViewer crv = new CrystalReportViewer();
            crv.Dock = DockStyle.Fill;
            crv.ReportSource = relatorio;
            tela.Controls.Add(crv);

            if (modal || Mestre.Ge_00_00.mestre == null)
            {
                if (modal)
                    tela.ShowDialog();
                else
                    tela.Show();
            }
            else
            {
                tela.MdiParent = Mestre.Ge_00_00.mestre;
                tela.Show();
            }
        }
    }
}
