/*
 * Turns a non-negative decimal amount of money into Portuguese words for reais and centavos.
 * Extenso_Valor rounds the amount and splits it into a whole part and cents, then sends each part
 * to Inteiro. Inteiro cuts a number into groups of three digits, names each group with Centena and
 * its scale word, and joins the groups. The three static arrays are the word tables that Centena
 * indexes into.
 */
using System;
using System.Collections.Generic;

namespace Mestre.classes
{
    /// <summary>Valores em reais por extenso, em português (ex.: 1,50 → "Um Real e Cinquenta Centavos").</summary>
    public class gera_valor_extenso
    {
        /// <summary>
        /// Indexed directly by numbers 0 to 19, so the teens need no special handling in Centena.
        /// </summary>
        private static readonly string[] unidades =
        {
            "Zero", "Um", "Dois", "Três", "Quatro", "Cinco", "Seis", "Sete", "Oito", "Nove",
            "Dez", "Onze", "Doze", "Treze", "Quatorze", "Quinze", "Dezesseis", "Dezessete", "Dezoito", "Dezenove"
        };

        /// <summary>
        /// Indexed by the tens digit; slots 0 and 1 stay empty because Centena sends anything below
        /// 20 to unidades instead.
        /// </summary>
        private static readonly string[] dezenas =
        {
            "", "", "Vinte", "Trinta", "Quarenta", "Cinquenta", "Sessenta", "Setenta", "Oitenta", "Noventa"
        };

        /// <summary>
        /// Indexed by the hundreds digit; exactly 100 never reaches this table because Centena
        /// returns "Cem" for it first.
        /// </summary>
        private static readonly string[] centenas =
        {
            "", "Cento", "Duzentos", "Trezentos", "Quatrocentos", "Quinhentos", "Seiscentos", "Setecentos", "Oitocentos", "Novecentos"
        };

        /// <summary>
        /// O valor (arredondado a centavos) por extenso: "Mil Duzentos e Trinta e Quatro Reais e
        /// Cinquenta e Seis Centavos", "Um Milhão de Reais", "Cinquenta Centavos", "Zero Reais".
        /// Valores negativos não são aceitos.
        /// </summary>
        public string Extenso_Valor(decimal valor)
        {
            if (valor < 0)
                throw new ArgumentException("Valor não suportado pela Função. Verificar se há valor negativo.");

            // Rounds before splitting so that a value like 1,505 becomes 1,51 and yields 51
            // centavos rather than a truncated 50.
            valor = Math.Round(valor, 2, MidpointRounding.AwayFromZero);
            long inteiro = (long)Math.Truncate(valor);
            // The value now has at most two decimals, so the fraction times 100 is an exact
            // integer from 0 to 99.
            int centavos = (int)((valor - inteiro) * 100);

            // Inteiro must never receive zero, because it would index an empty list; this early
            // return and the "> 0" checks below keep that from happening.
            if (inteiro == 0 && centavos == 0)
                return "Zero Reais";

            string texto = "";
            if (inteiro > 0)
            {
                texto = Inteiro(inteiro);
                // "de" antes da moeda quando o valor termina em milhão/bilhão/trilhão redondo
                if (inteiro % 1000000 == 0)
                    texto += " de";
                texto += inteiro == 1 ? " Real" : " Reais";
            }
            if (centavos > 0)
            {
                if (texto.Length > 0)
                    texto += " e ";
                texto += Inteiro(centavos) + (centavos == 1 ? " Centavo" : " Centavos");
            }
            return texto;
        }

        /// <summary>Número inteiro positivo por extenso.</summary>
        private static string Inteiro(long numero)
        {
            string[] escalas_singular = { "", "Mil", "Milhão", "Bilhão", "Trilhão" };
            string[] escalas_plural = { "", "Mil", "Milhões", "Bilhões", "Trilhões" };

            List<int> grupos = new List<int>();
            while (numero > 0)
            {
                grupos.Add((int)(numero % 1000));
                numero /= 1000;
            }
            // Five scale slots allow up to five groups, that is up to 999 trilhões; a larger long
            // throws here.
            if (grupos.Count > escalas_singular.Length)
                throw new ArgumentException("Valor não suportado pela Função.");

            List<string> partes = new List<string>();
            List<int> valores = new List<int>();
            for (int i = grupos.Count - 1; i >= 0; i--)
            {
                int g = grupos[i];
                // Groups of zero are skipped, so 2.000.050 becomes "Dois Milhões" followed
                // directly by "Cinquenta".
                if (g == 0)
                    continue;
                string parte;
                if (i == 0)
                    parte = Centena(g);
                else if (i == 1)
                    parte = g == 1 ? "Mil" : Centena(g) + " Mil";
                else
                    parte = Centena(g) + " " + (g == 1 ? escalas_singular[i] : escalas_plural[i]);
                partes.Add(parte);
                valores.Add(g);
            }

            // "e" antes do último grupo quando ele é menor que cem ou uma centena redonda
            string texto = partes[0];
            // Traced: 1100 gives ["Mil", "Cem"] and the last value 100 is a round hundred, so "Mil
            // e Cem"; 1234 gives "Mil Duzentos e Trinta e Quatro" with no extra "e" because 234 is
            // neither below 100 nor round.
            for (int i = 1; i < partes.Count; i++)
            {
                bool ultimo = i == partes.Count - 1;
                int v = valores[i];
                if (ultimo && (v < 100 || v % 100 == 0))
                    texto += " e " + partes[i];
                else
                    texto += " " + partes[i];
            }
            return texto;
        }

        /// <summary>De 1 a 999 por extenso.</summary>
        private static string Centena(int n)
        {
            // "Cem" is used only for exactly 100; 101 goes on to become "Cento e Um".
            if (n == 100)
                return "Cem";
            List<string> partes = new List<string>();
            int c = n / 100;
            int resto = n % 100;
            if (c > 0)
                partes.Add(centenas[c]);
            if (resto > 0)
            {
                if (resto < 20)
                    partes.Add(unidades[resto]);
                else
                {
                    string d = dezenas[resto / 10];
                    if (resto % 10 > 0)
                        d += " e " + unidades[resto % 10];
                    partes.Add(d);
                }
            }
            // Joining with " e " gives "Duzentos e Trinta e Quatro" for 234; tens and units are
            // already linked by " e " inside d.
            return string.Join(" e ", partes);
        }
    }
}
