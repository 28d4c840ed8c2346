namespace financeiro2
{
    public partial class Fn_19_00
    {
        /// <summary>
        /// Payment forms picked by the PDV's function keys (ProcessCmdKey), by the codes of the payment
        /// screen (Fi_26_00.PegaForma) that SelecionaFormas hands on. The second set of keys (F8–F11)
        /// repeats cash, credit card, debit card and cheque. The operations that are not payment forms
        /// (discount, surcharge, amount received from the client, cash withdrawal) have codes outside
        /// that list, so they act only when parameter 78 lists them among the forms available.
        /// </summary>
        public enum FormasPagamentos
        {
            Dinheiro = 1,
            CartaoDebito = 2,
            CartaoCredito = 3,
            Cheque = 4,
            CreditoCliente = 5,
            Financeira = 9,
            OutrasFormas = 25,
            Dinheiro_ = 1,
            CartaoDebito_ = 2,
            CartaoCredito_ = 3,
            Cheque_ = 4,
            Acrescimo = 90,
            Desconto = 91,
            RecebidoCliente = 92,
            RetiradasSangria = 93
        }

        /// <summary>Card forms whose movements need the card operator (operadora_cartao).</summary>
        public enum FormaPag
        {
            CartaoDebito = 2,
            CartaoCredito = 3
        }

        /// <summary>Company parameters (empresa_parametro.item) the PDV reads by name.</summary>
        public enum Parametros
        {
            /// <summary>Default seller (9), put in place of a seller that is no longer active.</summary>
            vendedor_default_inativo = 9
        }
    }
}
