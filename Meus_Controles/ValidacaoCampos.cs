/*
 * Holds the checks shared by the input controls: extracting the digits, CPF and CNPJ check digits,
 * fixed date formats and pt-BR number parsing, plus the helper that shows or clears an
 * ErrorProvider message. Every check treats null as empty text and returns false instead of
 * throwing.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Regras de validação usadas pelos controles (TextBox_global, mascara_validar_campos,
    /// TextBox_Monetario): dígitos de CPF/CNPJ, datas dd/MM/aaaa e números no formato pt-BR.
    /// </summary>
    internal static class ValidacaoCampos
    {
        internal static readonly CultureInfo ptBR = new CultureInfo("pt-BR");

        /// <summary>Mostra (ou apaga, com msg nula) o aviso de valor inválido ao lado do campo, sem travar a tela.</summary>
        internal static void Aviso(Control campo, ref ErrorProvider aviso, string msg)
        {
            // With no message and no provider yet there is nothing to clear, so no provider is
            // created; passing an empty string to SetError removes the icon.
            if (msg == null && aviso == null) return;
            if (aviso == null) aviso = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            aviso.SetError(campo, msg ?? "");
        }

        internal static string SoNumeros(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        internal static bool CPF(string texto)
        {
            string cpf = SoNumeros(texto);
            // Numbers made of one repeated digit are rejected up front, because 11111111111 would
            // otherwise pass both check-digit passes.
            if (cpf.Length != 11 || cpf.Distinct().Count() == 1) return false;
            int[] d = cpf.Select(c => c - '0').ToArray();
            // Pass n=9 weights the first nine digits from 10 down to 2 and checks d[9]; pass n=10
            // weights the first ten from 11 down to 2 and checks d[10]. A remainder under 2 gives
            // digit 0, otherwise 11 minus the remainder: a sum of 100 gives remainder 1 and digit
            // 0, and a sum of 105 gives remainder 6 and digit 5.
            for (int n = 9; n <= 10; n++)
            {
                int soma = 0;
                for (int i = 0; i < n; i++) soma += d[i] * (n + 1 - i);
                int resto = soma % 11;
                if (d[n] != (resto < 2 ? 0 : 11 - resto)) return false;
            }
            return true;
        }

        internal static bool CNPJ(string texto)
        {
            string cnpj = SoNumeros(texto);
            if (cnpj.Length != 14 || cnpj.Distinct().Count() == 1) return false;
            int[] d = cnpj.Select(c => c - '0').ToArray();
            int[] peso1 = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] peso2 = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma = 0;
            for (int i = 0; i < 12; i++) soma += d[i] * peso1[i];
            int resto = soma % 11;
            if (d[12] != (resto < 2 ? 0 : 11 - resto)) return false;
            soma = 0;
            for (int i = 0; i < 13; i++) soma += d[i] * peso2[i];
            resto = soma % 11;
            return d[13] == (resto < 2 ? 0 : 11 - resto);
        }

        /// <summary>11 dígitos: CPF; 14 dígitos: CNPJ; outro tamanho é inválido.</summary>
        internal static bool CPF_CNPJ(string texto)
        {
            string num = SoNumeros(texto);
            // Formatting characters are stripped first, so "123.456.789-09" is checked as an
            // 11-digit CPF.
            return num.Length == 11 ? CPF(num) : num.Length == 14 && CNPJ(num);
        }

        internal static bool Data(string texto)
        {
            DateTime d;
            return DateTime.TryParseExact((texto ?? "").Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy" }, ptBR, DateTimeStyles.None, out d);
        }

        internal static bool Numero(string texto, out decimal valor)
        {
            return decimal.TryParse((texto ?? "").Trim(), NumberStyles.Number, ptBR, out valor);
        }

        internal static bool Inteiro(string texto)
        {
            string t = (texto ?? "").Trim();
            return t.Length > 0 && t.All(char.IsDigit);
        }
    }
}
