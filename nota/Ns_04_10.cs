/*
 * Supplies the payment-plan base form with three things from whichever service-note form opened
 * it: the total, the financial table and the client. The calling form is chosen by comparing
 * Chamado with its name and is read through that form's static instance field. When neither name
 * matches, or that form's field is null, the methods fall back to zero, null, or an id of 0 with
 * an empty name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Plano de pagamento das notas de serviço: NFS-e de entrada (Ns_05_00) e Nota Fatura (Nt_06_00).
    /// </summary>
    public class Ns_04_10 : Plano_Pagamento
    {
        public static Ns_04_10 ns_04_10 = null;

        public Ns_04_10(string formulario) : base(formulario, "Ns_04_10")
        {
            ns_04_10 = this;
            // Clears the static reference on close only if it still points to this window, so a
            // newer window that replaced it keeps its reference.
            FormClosed += delegate { if (ns_04_10 == this) ns_04_10 = null; };
        }

        protected override double TotalDoChamador()
        {
            double total = 0;
            // TryParse leaves total at 0 on unreadable text, so an empty txtTotalPagar yields 0
            // instead of throwing.
            if (Chamado == "Ns_05_00" && Ns_05_00.ns_05_00 != null) double.TryParse(Ns_05_00.ns_05_00.txtTotalPagar.Text, out total);
            else if (Chamado == "Nt_06_00" && Nt_06_00.nt_06_00 != null) double.TryParse(Nt_06_00.nt_06_00.txtTotal.Text, out total);
            return total;
        }

        protected override DataTable FinanceiroDoChamador()
        {
            if (Chamado == "Ns_05_00" && Ns_05_00.ns_05_00 != null) return Ns_05_00.ns_05_00.dtFinanceiro;
            if (Chamado == "Nt_06_00" && Nt_06_00.nt_06_00 != null) return Nt_06_00.nt_06_00.dtFinanceiro;
            return null;
        }

        protected override void ClienteDoChamador(out int cliente, out string nome)
        {
            cliente = 0;
            nome = string.Empty;
            if (Chamado == "Ns_05_00" && Ns_05_00.ns_05_00 != null)
            {
                int.TryParse(Convert.ToString(Ns_05_00.ns_05_00.lblCNPJCPFPrestador.Tag), out cliente);
                nome = Ns_05_00.ns_05_00.lblRazaoSocialPrestador.Text.Trim();
            }
            else if (Chamado == "Nt_06_00" && Nt_06_00.nt_06_00 != null)
            {
                cliente = Nt_06_00.nt_06_00.id_destinatario;
                nome = Nt_06_00.nt_06_00.lblNomeTomador.Text.Trim();
            }
        }
    }
}
