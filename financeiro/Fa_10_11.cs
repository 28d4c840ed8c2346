using System;
using System.Data;

namespace financeiro
{
    /// <summary>
    /// Card payment (debit or credit) for the manual NF-e's payment screen: nota.Nt_08_20 opens it as
    /// financeiro.Fa_10_11 with its own name as formulario. It is the card dialog Fa_10_11_1; on saving,
    /// the card movements go into the caller's dtFinanceiro (see Fa_10_11_1.DevolveNotaManual).
    /// </summary>
    public class Fa_10_11 : Fa_10_11_1
    {
        public Fa_10_11(decimal valor_diferenca, decimal total_pedido, string forma_pagto, int tipo_pagto, DataTable pagto, string formulario)
            : base(valor_diferenca, total_pedido, forma_pagto, tipo_pagto, pagto, formulario)
        {
        }
    }
}
