/*
 * Gives the inherited payment-plan screen the values of the open Cp_04_00 form: the amount to
 * receive, its financial table and the payer's code and name. Each override reads
 * Cp_04_00.cp_04_00 at call time and returns zero, null or empty text when that form is not open.
 */
using System;
using System.Data;

namespace nota
{
    /// <summary>Plano de pagamento do conhecimento de transporte (CT-e) da tela Cp_04_00.</summary>
    public class Cp_04_10 : Plano_Pagamento
    {
        public static Cp_04_10 cp_04_10 = null;

        public Cp_04_10(string formulario) : base(formulario, "Cp_04_10")
        {
            cp_04_10 = this;
            // The static is cleared only if it still points here, so closing an older window does
            // not drop the reference to a newer one.
            FormClosed += delegate { if (cp_04_10 == this) cp_04_10 = null; };
        }

        protected override double TotalDoChamador()
        {
            double total = 0;
            if (Cp_04_00.cp_04_00 != null) double.TryParse(Cp_04_00.cp_04_00.txtValReceber.Text, out total);
            return total;
        }

        protected override DataTable FinanceiroDoChamador()
        {
            return Cp_04_00.cp_04_00 != null ? Cp_04_00.cp_04_00.dtFinanceiro : null;
        }

        protected override void ClienteDoChamador(out int cliente, out string nome)
        {
            cliente = 0;
            nome = string.Empty;
            if (Cp_04_00.cp_04_00 == null) return;
            int.TryParse(Convert.ToString(Cp_04_00.cp_04_00.txtCgcCicTomador.Tag), out cliente);
            nome = Cp_04_00.cp_04_00.txtTomador.Text.Trim();
        }
    }
}
