using System;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Billing by plan of a day: Fa_07_10 reads the date from dateTimePicker1 of the open screen.
    /// </summary>
    public partial class Fa_07_00 : Meus_Controles.Form_pai2
    {
        public static Fa_07_00 FormularioTitulos;

        public Fa_07_00()
        {
            InitializeComponent();
            FormularioTitulos = this;
            dateTimePicker1.Value = DateTime.Today;
        }

        private void Fa_07_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FormularioTitulos == this)
                FormularioTitulos = null;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Form relatorio = new Fa_07_10();
            relatorio.MdiParent = this.MdiParent;
            relatorio.Show();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
