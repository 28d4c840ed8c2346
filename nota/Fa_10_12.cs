/*
 * Feeds the payment-plan screen with data from the NF-e screen currently open in
 * Ge_79_00.frmGe_79_00: the order total, the dtFinanceiro table and the customer id and name. With
 * no NF-e screen open, the hooks return 0, null and empty values.
 */
using System;
using System.Data;

namespace nota
{
    /// <summary>
    /// Plano de pagamento da NF-e em emissão (Ge_79_00): total do pedido (total_original) e o
    /// cliente da nota.
    /// </summary>
    public class Fa_10_12 : Plano_Pagamento
    {
        public static Fa_10_12 fa_10_12 = null;

        public Fa_10_12(string formulario) : base(formulario, "Fa_10_12")
        {
            fa_10_12 = this;
            // Clears the static reference only if no newer instance has replaced it, so closing an
            // older window leaves the current one registered.
            FormClosed += delegate { if (fa_10_12 == this) fa_10_12 = null; };
        }

        protected override double TotalDoChamador()
        {
            return Ge_79_00.frmGe_79_00 != null ? Ge_79_00.frmGe_79_00.total_original : 0;
        }

        protected override DataTable FinanceiroDoChamador()
        {
            return Ge_79_00.frmGe_79_00 != null ? Ge_79_00.frmGe_79_00.dtFinanceiro : null;
        }

        protected override void ClienteDoChamador(out int cliente, out string nome)
        {
            cliente = 0;
            nome = string.Empty;
            Ge_79_00 nf = Ge_79_00.frmGe_79_00;
            if (nf == null) return;
            if (nf.ClienteEnderecotelefone.Rows.Count > 0 && nf.ClienteEnderecotelefone.Columns.Contains("empresa_id"))
                int.TryParse(nf.ClienteEnderecotelefone.Rows[0]["empresa_id"].ToString(), out cliente);
            nome = nf.nome_cliente ?? string.Empty;
        }
    }
}
