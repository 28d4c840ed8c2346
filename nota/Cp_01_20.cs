/*
 * Feeds the inherited payment-plan screen from the open Cp_01_00: the amount to receive is the
 * total, its dtFinanceiro holds the installments, and the payer gives the id and name. With no
 * Cp_01_00 open, the overrides give zero, null or empty values.
 */
using System;
using System.Data;

namespace nota
{
    /// <summary>Plano de pagamento do conhecimento de transporte (CT-e) da tela Cp_01_00.</summary>
    public class Cp_01_20 : Plano_Pagamento
    {
        public static Cp_01_20 cp_01_20 = null;

        public Cp_01_20(string formulario) : base(formulario, "Cp_01_20")
        {
            cp_01_20 = this;
            // The static reference is cleared only if it still points at this instance, so closing
            // an older window never wipes a newer one.
            FormClosed += delegate { if (cp_01_20 == this) cp_01_20 = null; };
        }

        protected override double TotalDoChamador()
        {
            double total = 0;
            if (Cp_01_00.cp_01_00 != null) double.TryParse(Cp_01_00.cp_01_00.txtValReceber.Text, out total);
            return total;
        }

        protected override DataTable FinanceiroDoChamador()
        {
            return Cp_01_00.cp_01_00 != null ? Cp_01_00.cp_01_00.dtFinanceiro : null;
        }

        protected override void ClienteDoChamador(out int cliente, out string nome)
        {
            cliente = 0;
            nome = string.Empty;
            if (Cp_01_00.cp_01_00 == null) return;
            int.TryParse(Convert.ToString(Cp_01_00.cp_01_00.txtCgcCicTomador.Tag), out cliente);
            nome = Cp_01_00.cp_01_00.txtTomador.Text.Trim();
        }
    }
}
