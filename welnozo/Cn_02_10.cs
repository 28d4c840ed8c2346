using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace welnozo
{
    /// <summary>
    /// Impressão do contrato aberto no Cn_02_00 (Cn_02_00.cn_02_00): tipo 1 é a frente (cliente e serviços contratados,
    /// relatório Cn_02_11), tipo 2 o verso (a cláusula escolhida, relatório Cn_02_12). Os dados são os que o Cn_02_00
    /// deixou nos seus datasets antes de abrir esta tela.
    /// </summary>
    public class Cn_02_10 : Form
    {
        private CrystalReportViewer visualizador;

        public Cn_02_10(int tipo)
        {
            InitializeComponent();
            Cn_02_00 contrato = Cn_02_00.cn_02_00;
            ReportClass relatorio;
            if (tipo == 1)
            {
                relatorio = new Cn_02_11();
                relatorio.Database.Tables["diversos"].SetDataSource(contrato.dts2.diversos);
                relatorio.Database.Tables["empresa_servicos"].SetDataSource(contrato.dts3.empresa_servicos);
                Text = "CONTRATO - FRENTE";
            }
            else
            {
                relatorio = new Cn_02_12();
                relatorio.Database.Tables["clausuras_contratuais"].SetDataSource(contrato.dts1.clausuras_contratuais);
                Text = "CONTRATO - VERSO";
            }
            visualizador.ReportSource = relatorio;
        }

        private void InitializeComponent()
        {
            this.visualizador = new CrystalReportViewer();
            this.SuspendLayout();
            this.visualizador.Dock = DockStyle.Fill;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.visualizador);
            this.Name = "Cn_02_10";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
