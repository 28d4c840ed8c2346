/*
 * Feeds the payment-plan base class with the total, financial table and client taken from the open
 * Nt_02_00 form, and falls back to zero, null or empty values when that form is closed.
 */
using System;
using System.Data;

namespace nota
{
    /// <summary>Plano de pagamento da NF-e da tela Nt_02_00.</summary>
    public class Nt_02_20 : Plano_Pagamento
    {
        public static Nt_02_20 nt_02_20 = null;

        public Nt_02_20(string formulario) : base(formulario, "Nt_02_20")
        {
            nt_02_20 = this;
            // Clears the static reference only if a newer instance hasn't already replaced it.
            FormClosed += delegate { if (nt_02_20 == this) nt_02_20 = null; };
        }

        protected override double TotalDoChamador()
        {
            double total = 0;
            if (Nt_02_00.nt_02_00 != null) double.TryParse(Nt_02_00.nt_02_00.txtTotalNota.Text, out total);
            return total;
        }

        protected override DataTable FinanceiroDoChamador()
        {
            return Nt_02_00.nt_02_00 != null ? Nt_02_00.nt_02_00.dtFinanceiro : null;
        }

        protected override void ClienteDoChamador(out int cliente, out string nome)
        {
            cliente = 0;
            nome = string.Empty;
            // Zero and empty also mean that no client row is selected.
            if (Nt_02_00.nt_02_00 == null || Nt_02_00.nt_02_00.drCliente.Length == 0) return;
            cliente = Convert.ToInt32(Nt_02_00.nt_02_00.drCliente[0]["record_id"]);
            nome = Nt_02_00.nt_02_00.drCliente[0]["nome"].ToString().Trim();
        }
    }
}
