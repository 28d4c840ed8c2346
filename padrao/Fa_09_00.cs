/*
 * Sets up a screen for choosing a date period and opening a report for it. The constructor sets
 * both date pickers to today and publishes the instance in the static FormularioNota field. The
 * print button checks that the start date is not after the end date, then opens Fa_09_20 as a
 * child of the same MDI parent. Closing the screen clears the static field.
 */
using System;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Invoices issued in a period: Fa_09_20 reads the period from dateTimePicker1/2 of the open screen.
    /// </summary>
    public partial class Fa_09_00 : Meus_Controles.Form_pai2
    {
        public static Fa_09_00 FormularioNota;

        public Fa_09_00()
        {
            InitializeComponent();
            FormularioNota = this;
            dateTimePicker1.Value = DateTime.Today;
            dateTimePicker2.Value = DateTime.Today;
        }

        private void Fa_09_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The field is cleared only while it still points at this instance, so closing an
            // older screen does not drop a newer one.
            if (FormularioNota == this)
                FormularioNota = null;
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (!PeriodoValido())
                return;
            Form relatorio = new Fa_09_20();
            relatorio.MdiParent = this.MdiParent;
            relatorio.Show();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
