using System;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Bank slips of the orders issued in a period: the front (Fa_06_10) and the back (Fa_06_20) read the period from dateTimePicker1/2 of the open screen.
    /// </summary>
    public partial class Fa_06_00 : Meus_Controles.Form_pai2
    {
        public static Fa_06_00 FormularioBoleto;

        public Fa_06_00()
        {
            InitializeComponent();
            FormularioBoleto = this;
            dateTimePicker1.Value = DateTime.Today;
            dateTimePicker2.Value = DateTime.Today;
        }

        private void Fa_06_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FormularioBoleto == this)
                FormularioBoleto = null;
        }

        /// <summary>Checks the period before a report is opened.</summary>
        private bool PeriodoValido()
        {
            if (dateTimePicker1.Value.Date > dateTimePicker2.Value.Date)
            {
                MessageBox.Show("A data inicial é maior que a final!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void btnFrente_Click(object sender, EventArgs e)
        {
            if (!PeriodoValido())
                return;
            Form relatorio = new Fa_06_10("Fa_06_00");
            relatorio.MdiParent = this.MdiParent;
            relatorio.Show();
        }

        private void btnVerso_Click(object sender, EventArgs e)
        {
            if (!PeriodoValido())
                return;
            Form relatorio = new Fa_06_20();
            relatorio.MdiParent = this.MdiParent;
            relatorio.Show();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
