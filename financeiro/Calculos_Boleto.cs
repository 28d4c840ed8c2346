/*
 * Builds the data printed on a Brazilian boleto for several bank codes: the bar code with its
 * check digit, the typed line in five groups, the formatted agency/account text and the nosso
 * número with its own check digit. calculos picks one branch by bank code and writes its results
 * into the public fields. The private mod10, mod10_2, mod11 and mod11_2 helpers return nothing:
 * they read their weights from the shared Peso field and leave their digit in Dig or Dig2. Each
 * caller must set Peso, and zero Soma for the mod10 helpers, just before each call. intercalado_25
 * then turns the digit string into the characters of barra_impressa.
 */
using System;
using System.Linq;

namespace financeiro
{
    /// <summary>
    /// All intermediate values live in fields, so an instance keeps state between calculos calls.
    /// Any output that the matched branch does not write keeps its value from an earlier call.
    /// </summary>
    public class Calculos_Boleto
    {
        /// <summary>
        /// Weights for the next checksum call. Callers pass Peso.Length - 1 as tamanho, so each
        /// helper weighs exactly Peso.Length leading characters. The string passed must have at
        /// least that many digits; any digits after them are ignored.
        /// </summary>
        private int[] Peso;
        /// <summary>
        /// Product of one digit and its weight inside the mod10 helpers.
        /// </summary>
        private int temp = new int();
        /// <summary>
        /// Running weighted sum. mod11 zeroes it itself, but mod10, mod10_2 and mod11_2 only add to
        /// it. That is why every call site sets Soma = 0 first: without the reset, the previous sum
        /// would leak into the new digit.
        /// </summary>
        private int Soma;
        private int Resultado = new int();
        /// <summary>
        /// Remainder of the last sum. The mod11 modelo branches read it, and the 756 branch sets it
        /// directly.
        /// </summary>
        private int Resto = new int();
        /// <summary>
        /// Numeric result of the last checksum helper. Callers copy it at once because the next
        /// helper call overwrites it.
        /// </summary>
        private int Dig = new int();
        /// <summary>
        /// Intermediate check digit used by the 356, 347 and 151 branches. In the 151 branch, mod11
        /// modelo 2 may increment it after it was computed.
        /// </summary>
        private int Digitao = new int();
        /// <summary>
        /// Second intermediate check digit of the 151 branch, computed over the digits that end
        /// with Digitao.
        /// </summary>
        private int Digitao2 = new int();
        /// <summary>
        /// General check digit of the bar code. It is inserted as the fifth digit of the code and
        /// also forms the fourth group of the typed line.
        /// </summary>
        private int Digitao_Cod_Barras = new int();
        /// <summary>
        /// Whole days from the base date to the due date, wrapped so it stays within four digits
        /// for the code.
        /// </summary>
        private int fator_vencimento;
        private string campo;

        /// <summary>
        /// Groups one to three of the typed line are "xxxxx.xxxxxD": nine or ten digits with a dot
        /// after the fifth and their own check digit appended.
        /// </summary>
        private string bloco1;
        private string bloco2;
        private string bloco3;
        /// <summary>
        /// Fifth group of the typed line: due-date factor followed by the ten-digit amount.
        /// </summary>
        private string bloco4;

        /// <summary>
        /// String result of mod11 modelos 4 and 5, because those can yield a letter instead of a
        /// digit.
        /// </summary>
        private string Dig2;
        private string Digito_NossoNumero;

        /// <summary>
        /// Typed line: the three dotted groups, the bar code check digit and group five, separated
        /// by spaces.
        /// </summary>
        public string linha_digitavel = String.Empty;
        /// <summary>
        /// Holds the digit string while a branch builds it. Each branch that runs to the end
        /// replaces it with barra_impressa, so after calculos it holds printable characters, not
        /// digits.
        /// </summary>
        public string codigo_barras = String.Empty;
        public string Ag_CodCedente = String.Empty;
        public string nosso_numero_final = String.Empty;
        public string nome_banco = String.Empty;
        public string barra_impressa = String.Empty;
        /// <summary>
        /// Set only by the 001 branch when carteira is unknown. Nothing here clears it, so once set
        /// on an instance, the 001 calculation is skipped on later calls too.
        /// </summary>
        public string mensagem_erro = null;
        /// <summary>
        /// Full numeric bar code. Only the 104 new-layout, 033 and 756 branches write it; other
        /// branches leave the previous value.
        /// </summary>
        public string cod_barra_numerico = "";
        /// <summary>
        /// Chooses the layout for bank 104: 0 selects the old layout, 1 the new one, and any other
        /// value produces nothing for that bank. It must be set before calculos is called.
        /// </summary>
        public int modelo_caixa = 1;

        /// <summary>
        /// Each following if compares banco to a different code, so at most one branch runs; an
        /// unknown code changes no output. Branches build the 25-digit free field from fixed input
        /// lengths and call Substring without checks. A short input in calculos itself therefore
        /// throws ArgumentOutOfRangeException to the caller, while a short input inside a helper is
        /// only shown in a message box.
        /// </summary>
        public void calculos(String banco, String agencia, String conta, String digito_conta, String nosso_numero, DateTime data_vencimento, double valor, String carteira, int convenio, String modalidade, String operacao, String digito_agencia,String parcela)
        {
            // Parsed with the current thread culture, so which day this string names, and thus
            // every factor, depends on the machine's culture settings.
            DateTime data_base = Convert.ToDateTime("07/10/1997");
            TimeSpan data_comparacao = data_vencimento.Subtract(data_base);

            // Days of a TimeSpan are whole days; a due date before the base gives a negative
            // factor. Example of the wrap below: 10005 days becomes 1005.
            fator_vencimento = Convert.ToInt32(data_comparacao.Days.ToString());
            // From 22/02/2025 (day 10000) the factor starts again at 1000 (FEBRABAN), keeping its four digits.
            if (fator_vencimento > 9999)
                fator_vencimento -= 9000;

            #region "BANCO DO BRASIL"

            // For carteiras 17 and 18, the convenio is prefixed to the nosso número to reach 11
            // digits; for 17-019 and 17-027 it reaches 17 digits. For a convenio of any other
            // length, nosso_numero stays as passed.
            if (banco == "001")
            {
                //COMPLEMENTO DO NOSSO NÚMERO
                if (carteira == "18")
                {
                    // Example: convenio 1234 and nosso_numero "56" give "12340000056". A six-digit
                    // convenio gets five padded digits, so the result is eleven digits either way.
                    if (convenio.ToString().Length == 4)
                        nosso_numero = convenio.ToString() + nosso_numero.PadLeft(7, '0');
                    if (convenio.ToString().Length == 6)
                        nosso_numero = convenio.ToString() + nosso_numero.PadLeft(5, '0');
                }

                //COMPLEMENTO DO NOSSO NÚMERO
                else if (carteira == "17")
                {
                    // Seven convenio digits plus four padded digits make eleven.
                    if (convenio.ToString().Length == 7)
                        nosso_numero = convenio.ToString() + nosso_numero.PadLeft(4, '0');
                }
                else if (carteira == "17-019" || carteira == "17-027")
                {
                    // Seven convenio digits plus ten padded digits make seventeen, which fills the
                    // free field with the six zeros and two carteira digits added below.
                    if (convenio.ToString().Length == 7)
                        nosso_numero = convenio.ToString() + nosso_numero.PadLeft(10, '0');
                }


                else
                    mensagem_erro = "Carteira selecionada não está configurada para impressão de boletos !!!";

                // Runs only when no carteira message was set, whether in this call or in an
                // earlier call on this instance.
                if (String.IsNullOrEmpty(mensagem_erro))
                {
                    Soma = 0;
                    // 43 weights cycling 2 to 9 from the right, used with mod11 modelo 1 over the
                    // bar code before its check digit is inserted.
                    Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                    // Bar code head: bank code (3), currency "9" (1), factor (4) and amount (10)
                    // make 18 digits. The 25-digit free field follows.
                    codigo_barras = banco;
                    codigo_barras += "9";
                    codigo_barras += fator_vencimento.ToString();
                    // The amount keeps only its digits after two-decimal formatting. Example:
                    // 1234.5 gives "1,234.50" or "1.234,50" by culture, then "123450", then
                    // "0000123450". PadLeft never truncates, so an amount with more than ten
                    // digits lengthens the code.
                    codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                    if (carteira == "18")
                    {
                        // Free field: nosso número 11 + agencia + account 8 + carteira 2. This
                        // totals 25 when agencia has four digits.
                        codigo_barras += nosso_numero;
                        codigo_barras += agencia;
                        codigo_barras += conta.PadLeft(8, '0');
                        codigo_barras += carteira;
                    }
                    else if (carteira == "17")
                    {
                        // Same free field as carteira 18, with the seven-digit-convenio nosso
                        // número.
                        codigo_barras += nosso_numero;
                        codigo_barras += agencia;
                        codigo_barras += conta.PadLeft(8, '0');
                        codigo_barras += carteira;
                    }
                    else if (carteira == "17-019" || carteira == "17-027")
                    {
                        if (convenio.ToString().Length == 7)
                        {
                            // Six zeros + 17-digit nosso número + first two carteira characters
                            // make 25.
                            codigo_barras += "000000";//IDENTIFICADOR
                            codigo_barras += nosso_numero;
                            codigo_barras += carteira.Substring(0, 2);
                        }
                    }

                    // The 43 digits weighed here omit the check digit; modelo 1 turns remainders
                    // 0, 1 and 10 into 1.
                    mod11(Peso.Length - 1, codigo_barras, 1);
                    Digitao_Cod_Barras = Dig;

                    // The check digit goes in as the fifth character. Example: "0019" + D + the
                    // remaining 39 digits gives 44 digits.
                    codigo_barras = codigo_barras.Substring(0, 4) + Digitao_Cod_Barras.ToString() + codigo_barras.Substring(4);

                    Soma = 0;
                    Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    // Group one is bank + currency + bar code positions 20 to 24 (indices 19–23),
                    // which are the first five free-field digits.
                    campo = banco;
                    campo += "9";
                    campo += codigo_barras.Substring(19, 5);

                    // mod10_2 with weights 2,1,… from the left gives the same digit as mod10
                    // modelo 1. Example: campo "001912345" becomes "00191.2345" plus that digit.
                    mod10_2(Peso.Length - 1, campo);
                    bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                    Soma = 0;
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    // Group two is bar code indices 24 to 33, the next ten free-field digits.
                    campo = codigo_barras.Substring(24, 10);
                    mod10_2(Peso.Length - 1, campo);
                    bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                    Soma = 0;
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    // Substring(34) of the 44-digit code yields its last ten digits.
                    campo = codigo_barras.Substring(34);
                    mod10_2(Peso.Length - 1, campo);
                    bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                    // The factor is used unpadded, unlike the 356 and 347 check calculations.
                    bloco4 = fator_vencimento.ToString();
                    bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');


                    Soma = 0;
                    // Only the first eleven digits of nosso_numero are weighed. Modelo 4 returns
                    // the remainder itself, or "X" when it is 10.
                    Peso = new int[] { 7, 8, 9, 2, 3, 4, 5, 6, 7, 8, 9 };

                    campo = nosso_numero;
                    mod11(Peso.Length - 1, campo, 4);
                    Digito_NossoNumero = Dig2;

                    //MontaLinhaDigitavel
                    linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                    //Geração do código de barras
                    intercalado_25(codigo_barras);
                    // From here on, codigo_barras holds the characters made by intercalado_25.
                    codigo_barras = barra_impressa;

                    // Example: "1234-5 / 00012345-6".
                    Ag_CodCedente = agencia + "-" + digito_agencia + " / " + conta + "-" + digito_conta;
                    nosso_numero_final = nosso_numero + "-" + Digito_NossoNumero;
                }
            }
            #endregion

            #region "TRIANGULO"

            // Carteiras 20 and 42 pad nosso_numero to 7 digits, so nosso número + agencia +
            // account fill 18 weights. Carteira 57 pads to 13 digits and fills 24. Any other
            // carteira leaves Peso as the previous call set it.
            if (banco == "356")
            {
                if (carteira == "20" || carteira == "42")
                {
                    nosso_numero = nosso_numero.PadLeft(7, '0');
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                }
                else if (carteira == "57")
                {
                    nosso_numero = nosso_numero.PadLeft(13, '0');
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                }

                //Montagem do Nº da conta
                if (conta.Length == 7)
                {
                    Soma = 0;

                    // Digitao is the mod10 modelo 1 digit of nosso número, agencia and the
                    // seven-digit account. It is placed right after the account in both the bar
                    // code and group two.
                    campo = nosso_numero;
                    campo += agencia;
                    campo += conta;

                    mod10(Peso.Length - 1, campo, 1);
                    Digitao = Dig;
                }
                else
                    throw new Exception("O Nº da conta não contém 7 dígitos !!! Favor verificar !!!");

                Soma = 0;
                Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group one: "356" + "9" + four agencia digits + the first account digit makes
                // nine digits.
                campo = banco;
                campo += "9";
                campo += agencia;
                campo += conta.Substring(0, 1);

                mod10(Peso.Length - 1, campo, 1);
                bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;

                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group two: account digits 2–7 + Digitao + the first three digits of the 13-digit
                // nosso número.
                campo = conta.Substring(1, 6);
                campo += Digitao.ToString();
                campo += nosso_numero.PadLeft(13, '0').Substring(0, 3);

                mod10(Peso.Length - 1, campo, 1);
                bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group three: the remaining ten digits of the 13-digit nosso número.
                campo = nosso_numero.PadLeft(13, '0').Substring(3);

                mod10(Peso.Length - 1, campo, 1);
                bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                // 18 head digits + agencia 4 + account 7 + Digitao 1 + nosso número 13 make the 43
                // digits for the check.
                campo = banco;
                campo += "9";
                campo += fator_vencimento.ToString().PadLeft(4, '0');
                campo += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                campo += agencia;
                campo += conta;
                campo += Digitao.ToString();
                campo += nosso_numero.PadLeft(13, '0');

                mod11(Peso.Length - 1, campo, 1);
                Digitao_Cod_Barras = Dig;

                bloco4 = fator_vencimento.ToString();
                bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');

                //MontaLinhaDigitavel
                linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                //Geração do código de barras
                codigo_barras = banco;
                // Rebuilt with the check digit after "9", which is the same fifth position the
                // other branches insert into.
                codigo_barras += "9";
                codigo_barras += Digitao_Cod_Barras.ToString();
                codigo_barras += fator_vencimento.ToString();
                codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                codigo_barras += agencia;
                codigo_barras += conta + Digitao.ToString();
                codigo_barras += nosso_numero.PadLeft(13, '0');

                intercalado_25(codigo_barras);
                codigo_barras = barra_impressa;

                Ag_CodCedente = agencia + "/" + conta + "/" + Digitao.ToString();
                // Drops leading zeros, e.g. "0000123" becomes "123". A 13-digit value must still
                // fit an Int32, or the conversion throws.
                nosso_numero_final = Convert.ToString(Convert.ToInt32(nosso_numero));
            }
            #endregion

            #region "BRADESCO"

            // Free field: agencia 4 + carteira 2 + nosso número 11 + account 7 + "0" make 25.
            if (banco == "237")
            {
                Soma = 0;
                Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                codigo_barras = banco;
                codigo_barras += "9";
                codigo_barras += fator_vencimento.ToString();
                codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                codigo_barras += agencia.PadLeft(4, '0');
                codigo_barras += carteira.PadLeft(2, '0');
                codigo_barras += nosso_numero.PadLeft(11, '0');
                codigo_barras += conta.PadLeft(7, '0');
                codigo_barras += "0";

                mod11(Peso.Length - 1, codigo_barras, 1);
                Digitao_Cod_Barras = Dig;

                codigo_barras = codigo_barras.Substring(0, 4) + Digitao_Cod_Barras.ToString() + codigo_barras.Substring(4);

                Soma = 0;
                Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                campo = banco;
                campo += "9";
                campo += codigo_barras.Substring(19, 5);

                mod10_2(Peso.Length - 1, campo);
                bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                campo = codigo_barras.Substring(24, 10);

                mod10_2(Peso.Length - 1, campo);
                bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                campo = codigo_barras.Substring(34);

                mod10_2(Peso.Length - 1, campo);
                bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                bloco4 = fator_vencimento.ToString();
                bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');


                Soma = 0;
                // Thirteen weights over carteira (2) plus nosso número (11).
                Peso = new int[] { 2, 7, 6, 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };

                campo = carteira.PadLeft(2, '0') + nosso_numero.PadLeft(11, '0');
                // Modelo 5: remainder 1 gives "P", 0 gives "0", otherwise 11 minus the remainder.
                // Example: remainder 4 gives "7".
                mod11(Peso.Length - 1, campo, 5);
                Digito_NossoNumero = Dig2.ToString();

                //MontaLinhaDigitavel
                linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                //Geração do código de barras
                intercalado_25(codigo_barras);
                codigo_barras = barra_impressa;

                Ag_CodCedente = agencia + "-" + digito_agencia + " / " + conta + "-" + digito_conta;

                // Example: carteira "9" and nosso número "123" give "09/00000000123-" plus the
                // digit.
                nosso_numero_final = carteira.PadLeft(2, '0') + "/" + nosso_numero.PadLeft(11, '0') + "-" + Digito_NossoNumero;
            }
            #endregion

            #region "CEF"
            if (banco == "104")
            {
                if (modelo_caixa == 0)//layout antigo
                {
                    // SR gives "8" plus 14 digits (15 total); CR gives "9" plus 9 digits (10
                    // total). Any other carteira keeps nosso_numero unchanged.
                    if (carteira == "SR")
                        nosso_numero = "8" + nosso_numero.PadLeft(14, '0');
                    else if (carteira == "CR")
                        nosso_numero = "9" + nosso_numero.PadLeft(9, '0');

                    Soma = 0;
                    Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                    campo = banco;
                    campo += "9";
                    campo += fator_vencimento.ToString();
                    campo += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                    // operacao needs at least 11 characters. Free field: 5 operacao digits +
                    // agencia 4 + "87" + the nosso número without its leading 8 or 9.
                    campo += operacao.Substring(6, 5);
                    campo += agencia;
                    campo += "87";
                    campo += nosso_numero.Substring(1);

                    mod11(Peso.Length - 1, campo, 1);
                    Digitao_Cod_Barras = Dig;

                    // The check digit is inserted at index 4, giving the 44-digit code that the
                    // groups below are cut from.
                    campo = campo.Substring(0, 4) + Dig.ToString() + campo.Substring(4);
                    codigo_barras = campo;

                    Soma = 0;
                    Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    // Group one is cut from the finished code: the first four characters plus
                    // indices 19–23.
                    bloco1 = campo.Substring(0, 4) + campo.Substring(19, 5);
                    mod10(Peso.Length - 1, bloco1, 1);
                    bloco1 = bloco1.Substring(0, 5) + "." + bloco1.Substring(5) + Dig.ToString();

                    Soma = 0;
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    bloco2 = campo.Substring(24, 10);
                    mod10(Peso.Length - 1, bloco2, 1);
                    bloco2 = bloco2.Substring(0, 5) + "." + bloco2.Substring(5) + Dig.ToString();

                    Soma = 0;
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    bloco3 = campo.Substring(34, 10);
                    mod10(Peso.Length - 1, bloco3, 1);
                    bloco3 = bloco3.Substring(0, 5) + "." + bloco3.Substring(5) + Dig.ToString();

                    bloco4 = fator_vencimento.ToString();
                    bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');

                    Soma = 0;
                    // Fifteen weights match the 15-digit SR nosso número. Modelo 3 maps remainders
                    // 0 and 1 to 0.
                    Peso = new int[] { 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                    campo = nosso_numero;
                    mod11(Peso.Length - 1, campo, 3);
                    Digito_NossoNumero = Dig.ToString();

                    //MontaLinhaDigitavel
                    linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                    //Geração do código de barras
                    intercalado_25(codigo_barras);
                    codigo_barras = barra_impressa;

                    // The first 15 characters of agencia + operacao, a dash, then the 16th
                    // character.
                    Ag_CodCedente = (agencia + operacao).Substring(0, 15) + "-" + (agencia + operacao).Substring(15, 1);
                    nosso_numero_final = nosso_numero + "-" + Digito_NossoNumero;
                }

                else if (modelo_caixa == 1)//LAYOUT NOVO
                {
                    //CALCULA O FATOR DE VENCIMENTO DO BOLETO
                    data_base = Convert.ToDateTime("07/10/1997");
                    // Repeats the factor calculation from the top of the method; with the same
                    // data_vencimento it yields the same value.
                    data_comparacao = data_vencimento.Subtract(data_base);
                    fator_vencimento = Convert.ToInt32(data_comparacao.Days.ToString());
                    if (fator_vencimento > 9999)
                        fator_vencimento -= 9000;

                    //GERA O NOSSO NÚMERO DO CLIENTE
                    if (carteira == "SR") nosso_numero = "24" + nosso_numero.PadLeft(15, '0');
                    else if (carteira == "RG" || carteira == "CR") nosso_numero = "14" + nosso_numero.PadLeft(15, '0');

                    //GERA O DÍGITO VERIFICADOR DO NOSSO NUMERO
                    Soma = 0;
                    // Seventeen weights over the 17-digit nosso número ("24" or "14" plus 15
                    // digits). Modelo 3 maps remainders 0 and 1 to 0.
                    Peso = new int[] { 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                    campo = nosso_numero;
                    mod11(Peso.Length - 1, campo, 3);
                    Digito_NossoNumero = Dig.ToString();

                    #region "BLOCO 1"
                    /* BLOCO 1 - CONSISTIRÁ EM: 0104-CÓDIGO BANCO / 9-MOEDA / POSIÇÃO 20 CÓD.BARRA / 14-CARTEIRA REGISTRADA / NOSSO NUMERO(17)+D(1)*/
                    Soma = 0;
                    // Six weights, so only the first six digits of operacao are weighed for its
                    // check digit.
                    Peso = new int[] { 7, 6, 5, 4, 3, 2 };

                    campo = banco;
                    campo += "9";
                    campo += fator_vencimento.ToString();
                    campo += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                    // After the 18 head digits come operacao (6 digits) and its check digit.
                    campo += operacao;

                    mod11(Peso.Length - 1, operacao, 3);
                    int Digito_Operacao_CEF = Dig;

                    campo += Dig.ToString();
                    // Interleaves the nosso número. For "14000000000001234": digits 3–5 "000",
                    // digit 1 "1", digits 6–8 "000", digit 2 "4", then the last nine "000001234".
                    campo += nosso_numero.Substring(2, 3);
                    campo += nosso_numero.Substring(0, 1);
                    campo += nosso_numero.Substring(5, 3);
                    campo += nosso_numero.Substring(1, 1);
                    campo += nosso_numero.Substring(8);
                    // The 24 free-field digits built so far: everything after the 18-digit head.
                    string salva_trecho1_final = campo.Substring(18);

                    int dig_final_campo1_CEF = 0;
                    Peso = new int[] { 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                    // Gives the 25th free-field digit from the first 24, with modelo 3.
                    mod11(Peso.Length - 1, salva_trecho1_final, 3);
                    dig_final_campo1_CEF = Dig;

                    Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                    // The 42 digits plus the final free-field digit make the 43 weighed for the
                    // bar code check.
                    mod11(Peso.Length - 1, campo + dig_final_campo1_CEF.ToString(), 1);
                    Digitao_Cod_Barras = Dig;

                    campo = campo.Substring(0, 4) + Dig.ToString() + campo.Substring(4);

                    // codigo_barras stays 43 characters here, without the final free-field digit.
                    // That digit is appended wherever the full code is needed.
                    codigo_barras = campo;

                    // campo becomes the full 44-digit code used for groups one to three.
                    campo += dig_final_campo1_CEF.ToString();

                    Soma = 0;
                    Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    bloco1 = campo.Substring(0, 4) + campo.Substring(19, 5);
                    mod10(Peso.Length - 1, bloco1, 1);
                    bloco1 = bloco1.Substring(0, 5) + "." + bloco1.Substring(5) + Dig.ToString();
                    #endregion

                    #region "BLOCO 2"
                    /* BLOCO 2 */
                    Soma = 0;

                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    bloco2 = campo.Substring(24, 10);
                    mod10(Peso.Length - 1, bloco2, 1);
                    bloco2 = bloco2.Substring(0, 5) + "." + bloco2.Substring(5) + Dig.ToString();
                    #endregion

                    #region "BLOCO 3"
                    /* BLOCO 3 */
                    Soma = 0;

                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                    bloco3 = campo.Substring(34, 10);
                    mod10(Peso.Length - 1, bloco3, 1);
                    bloco3 = bloco3.Substring(0, 5) + "." + bloco3.Substring(5) + Dig.ToString();
                    #endregion

                    #region "BLOCO 4"
                    /* BLOCO 4 */
                    bloco4 = fator_vencimento.ToString();
                    bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                    #endregion

                    //MontaLinhaDigitavel
                    linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                    // Full 44-digit numeric code: check digit included and the final free-field
                    // digit appended.
                    cod_barra_numerico = codigo_barras + dig_final_campo1_CEF.ToString();
                    //GERA CODIGO DE BARRAS PARA IMPRESSÃO
                    intercalado_25(codigo_barras + dig_final_campo1_CEF.ToString());
                    // The printable characters are built from those same 44 digits.
                    codigo_barras = barra_impressa;

                    /*CAMPO AGENCIA / CODIGO CEDENTE*/
                    Ag_CodCedente = agencia + "/" + operacao + "-" + Digito_Operacao_CEF.ToString();

                    /*NOSSO NUMERO*/
                    nosso_numero_final = nosso_numero + "-" + Digito_NossoNumero;
                }
            }
            #endregion

            #region "ITAU"
            // Nosso número is padded to 8 digits.
            if (banco == "341")
            {
                nosso_numero = nosso_numero.PadLeft(8, '0');

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // The check digit of agencia 4 + account 5 + carteira + nosso número 8 uses 20
                // weights, so carteira is expected to have three digits.
                campo = agencia;
                campo += conta.PadLeft(5, '0');
                campo += carteira;
                campo += nosso_numero;

                mod10(Peso.Length - 1, campo, 1);
                Digito_NossoNumero = Dig.ToString();

                Soma = 0;
                Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                codigo_barras = banco;
                codigo_barras += "9";
                codigo_barras += fator_vencimento.ToString();
                codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                // PadLeft(2) leaves a three-digit carteira unchanged. Carteira 3 + nosso 8 + digit
                // 1 + agencia 4 + account 5 + account digit 1 + "000" make 25.
                codigo_barras += carteira.PadLeft(2, '0');
                codigo_barras += nosso_numero;
                codigo_barras += Digito_NossoNumero;
                codigo_barras += agencia;
                codigo_barras += conta.PadLeft(5, '0');
                codigo_barras += digito_conta;
                codigo_barras += "000";

                mod11(Peso.Length - 1, codigo_barras, 1);
                Digitao_Cod_Barras = Dig;

                codigo_barras = codigo_barras.Substring(0, 4) + Digitao_Cod_Barras.ToString() + codigo_barras.Substring(4);

                Soma = 0;
                Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group one: "341" + "9" + carteira (3) + the first two nosso número digits.
                campo = banco;
                campo += "9";
                campo += carteira.PadLeft(3, '0');
                campo += nosso_numero.Substring(0, 2);

                mod10(Peso.Length - 1, campo, 1);
                bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group two: the last six nosso número digits + their check digit + the first
                // three agencia digits.
                campo = nosso_numero.Substring(2);
                campo += Digito_NossoNumero;
                campo += agencia.Substring(0, 3);

                mod10(Peso.Length - 1, campo, 1);
                bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group three: the last agencia digit + account 5 + account digit + "000".
                campo = agencia.Substring(3);
                campo += conta.PadLeft(5, '0');
                campo += digito_conta;
                campo += "000";

                mod10(Peso.Length - 1, campo, 1);
                bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                bloco4 = fator_vencimento.ToString();
                bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');

                //MontaLinhaDigitavel
                linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                //Geração do código de barras
                intercalado_25(codigo_barras);
                codigo_barras = barra_impressa;

                Ag_CodCedente = agencia + " / " + conta + "-" + digito_conta;
                nosso_numero_final = carteira + "/" + nosso_numero + "-" + Digito_NossoNumero;
            }
            #endregion

            #region "BEM COMPARTILHADO"
            /* Este é o Código do Cedente; 6 dígitos que identificam o cliente correntista do Compartilha, aqui representado pelo Banestes. 
             * !!! Somente 6 dígitos. As informações complementares devem ser colocadas na mensagem do boleto. */
            if (banco == "151")
            {
                // The account must have exactly six characters, or the exception leaves calculos.
                if (conta.Length == 6)
                {
                    /* Para esse banco, a conta estabelecida será o próprio nosso número. */
                    nosso_numero = "99" + nosso_numero.PadLeft(7, '0');

                    //MODULO 10/622
                    Soma = 0;
                    // "9" + the last eight digits of "99" + 7-digit nosso número + agencia 4 + one
                    // modalidade digit + account 6 + bank 3 make 23 digits, weighed with modelo 2.
                    campo = "9";
                    campo += nosso_numero.Substring(1);
                    campo += agencia;
                    // PadLeft(2) then Substring(1) keeps the padded modalidade minus its first
                    // character: "5" becomes "05" then "5", and "12" becomes "2".
                    campo += modalidade.PadLeft(2, '0').Substring(1);
                    campo += conta;
                    campo += banco;
                    Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                    mod10(Peso.Length - 1, campo, 2);
                    Digitao = Dig;
                }
                else
                    throw new Exception("O Nº da conta não contém 6 dígitos !!! Favor verificar !!!");

                //MODULO 11/572
                Soma = 0;
                // The same 23 digits followed by Digitao give 24. mod11 modelo 2 relies on Digitao
                // being the last character.
                campo = "9";
                campo += nosso_numero.Substring(1);
                campo += agencia;
                campo += modalidade.PadLeft(2, '0').Substring(1);
                campo += conta;
                campo += banco;
                campo += Digitao.ToString();
                Peso = new int[] { 7, 6, 5, 4, 3, 2, 7, 6, 5, 4, 3, 2, 7, 6, 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
                // On remainder 1, modelo 2 increments Digitao and recomputes. All later uses below
                // read that updated Digitao.
                mod11(Peso.Length - 1, campo, 2);
                Digitao2 = Dig;

                ///CÓDIGO DE BARRAS
                /* Aqui, o algoritmo descrito no pdf não funciona adequadamente. 
                Será o módulo 11 de todo o código de barras, nas 43 posições e 
                não das 42 primeiras, como descrito no manual do Compartilha. 
                O módulo 11 será entre o campo livre e o fator Vencimento, e, depois,
                remontado o código de barras na respectiva sequência, descrita em manual. */
                Soma = 0;
                // 18 head digits + nosso número 9 + agencia 4 + modalidade digit + account 6 +
                // bank 3 + the two digits make 43.
                Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                campo = banco;
                campo += "9";
                campo += fator_vencimento.ToString();
                campo += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                // nosso_numero starts with "9", so it equals "9" + nosso_numero.Substring(1). The
                // digits weighed here therefore match the printed code built further down.
                campo += nosso_numero;
                campo += agencia;
                campo += modalidade.PadLeft(2, '0').Substring(1);
                campo += conta;
                campo += banco;
                campo += Digitao.ToString();
                campo += Digitao2.ToString();

                mod11(Peso.Length - 1, campo, 1);
                Digitao_Cod_Barras = Dig;

                Soma = 0;
                Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group one: "151" + currency "9" + the free field's first "9" + nosso número
                // digits 2–5.
                campo = banco;
                campo += "9";
                campo += "9"; //MODALIDADE
                campo += nosso_numero.Substring(1, 4);
                //MOD10
                mod10(Peso.Length - 1, campo, 2);
                bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                // Group two: nosso número digits 6–9 + agencia 4 + modalidade digit + the first
                // account digit.
                campo = nosso_numero.Substring(5, 4);
                campo += agencia;
                campo += modalidade.PadLeft(2, '0').Substring(1);
                campo += conta.Substring(0, 1);

                mod10(Peso.Length - 1, campo, 2);
                bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                // Group three: account digits 2–6 + bank 3 + Digitao + Digitao2.
                campo = conta.Substring(1, 5);
                campo += banco;
                campo += Digitao.ToString();
                campo += Digitao2.ToString();

                mod10(Peso.Length - 1, campo, 2);
                bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                bloco4 = fator_vencimento.ToString();
                bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');

                /* 25 posições definidas apenas para calcular o dígito verificador do nosso numero. */
                Soma = 0;
                // Modelo 3 adds raw products without digit reduction. The digit is 10 minus the
                // sum mod 10, with 10 mapped to 0.
                Peso = new int[] { 3, 1, 9, 7, 3, 1, 9, 7, 3, 1, 9, 7, 3, 1, 3, 1, 9, 7, 3, 1, 9, 7, 3 };
                campo = agencia;
                campo += modalidade;
                // Agencia 4 + modalidade 2 + "0" + account 6 + account digit 1 + nosso número 9
                // fill the 23 weights.
                campo = campo + "0" + conta;
                campo += digito_conta;
                campo += nosso_numero;
                mod10(Peso.Length - 1, campo, 3);
                Digito_NossoNumero = Dig.ToString();

                //MontaLinhaDigitavel
                linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                /* Nova montagem da cod_barras. */
                codigo_barras = banco;
                codigo_barras += "9";
                codigo_barras += Digitao_Cod_Barras.ToString();
                codigo_barras += fator_vencimento.ToString();
                codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                // This rebuilds the same free field that was weighed above, now with the check
                // digit at index 4.
                codigo_barras += "9";
                codigo_barras += nosso_numero.Substring(1);
                codigo_barras += agencia;
                codigo_barras += modalidade.PadLeft(2, '0').Substring(1);
                codigo_barras += conta;
                codigo_barras += banco;
                codigo_barras += Digitao.ToString();
                codigo_barras += Digitao2.ToString();

                intercalado_25(codigo_barras);
                codigo_barras = barra_impressa;

                // Example: "1234 / 05 123456 7".
                Ag_CodCedente = agencia + " / " + modalidade + " " + conta + " " + digito_conta;
                nosso_numero_final = nosso_numero + "-" + Digito_NossoNumero;
            }
            #endregion

            #region "SANTANDER"
            if (banco == "033")
            {
                /* Conforme manual, nosso número é precedido de zeros até obter 12 dígitos. */
                nosso_numero = nosso_numero.PadLeft(12, '0');

                /* Inicia cálculo do dígito verificador do nosso número, que tem 12 dígitos  mais 1 dígito verificador (total 13). */
                Soma = 0;
                // Modelo 6: remainder 10 gives 1, remainders 0 and 1 give 0, otherwise 11 minus
                // the remainder.
                Peso = new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                campo = nosso_numero;
                mod11(Peso.Length - 1, campo, 6);
                Digito_NossoNumero = Dig.ToString();
                /* Finaliza cálculo do dígito verificador do nosso número. */

                /* Agora com o código de barras montado, inicia cálculo dígito verificador do código de barras - é um módulo 11 feito em todas as 43 posições. */
                Soma = 0;
                Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                codigo_barras = banco;
                codigo_barras += "9";
                codigo_barras += fator_vencimento.ToString();
                codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                // Free field: "9" + account 7 + nosso número 12 + its digit + "0" + carteira. This
                // totals 25 when carteira has three digits.
                codigo_barras += "9";
                codigo_barras += conta.PadLeft(7, '0');
                codigo_barras += nosso_numero + Digito_NossoNumero;
                codigo_barras += "0";
                codigo_barras += carteira;


                mod11(Peso.Length - 1, codigo_barras, 1);
                Digitao_Cod_Barras = Dig;

                codigo_barras = codigo_barras.Substring(0, 4) + Digitao_Cod_Barras.ToString() + codigo_barras.Substring(4);

                // Saved before intercalado_25 replaces codigo_barras.
                cod_barra_numerico = codigo_barras;
                //CÁLCULOS PARA LINHA DIGITÁVEL

                Soma = 0;
                Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group one: "033" + currency "9" + the free field's "9" + the first four digits
                // of the padded account.
                campo = banco;
                campo += "9";
                campo += "9";
                // The account is padded to 7 digits, as in the bar code: 4 go to group 1 and the
                // rest to group 2.
                campo += conta.PadLeft(7, '0').Substring(0, 4);

                mod10(Peso.Length - 1, campo, 1);
                bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                campo = conta.PadLeft(7, '0').Substring(4);
                campo += nosso_numero.Substring(0, 7);

                mod10(Peso.Length - 1, campo, 1);
                bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Group three: the last five nosso número digits + their check digit + "0" +
                // carteira 3.
                campo = nosso_numero.Substring(7) + Digito_NossoNumero;
                campo += "0";
                campo += carteira;

                mod10(Peso.Length - 1, campo, 1);
                bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                bloco4 = fator_vencimento.ToString();
                bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                //MontaLinhaDigitavel
                linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;
                //Geração do código de barras
                intercalado_25(codigo_barras);
                codigo_barras = barra_impressa;

                // Example: "1234 / 1234567".
                Ag_CodCedente = agencia + " / " + conta;
                nosso_numero_final = nosso_numero + "-" + Digito_NossoNumero;
            }
            #endregion

            #region "REGIÃO"
            // Same steps as the 356 branch, with this bank code in group one and in the bar code.
            if (banco == "347")
            {
                if (carteira == "20" || carteira == "42")
                {
                    nosso_numero = nosso_numero.PadLeft(7, '0');
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                }
                else if (carteira == "57")
                {
                    nosso_numero = nosso_numero.PadLeft(13, '0');
                    Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                }

                //Montagem do Nº da conta
                if (conta.Length == 7)
                {
                    Soma = 0;

                    campo = nosso_numero;
                    campo += agencia;
                    campo += conta;

                    mod10(Peso.Length - 1, campo, 1);
                    Digitao = Dig;
                }
                else
                    throw new Exception("O Nº da conta não contém 7 dígitos !!! Favor verificar !!!");

                Soma = 0;
                Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                campo = banco;
                campo += "9";
                campo += agencia;
                campo += conta.Substring(0, 1);

                mod10(Peso.Length - 1, campo, 1);
                bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;

                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                campo = conta.Substring(1, 6);
                campo += Digitao.ToString();
                campo += nosso_numero.PadLeft(13, '0').Substring(0, 3);

                mod10(Peso.Length - 1, campo, 1);
                bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                campo = nosso_numero.PadLeft(13, '0').Substring(3);

                mod10(Peso.Length - 1, campo, 1);
                bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                campo = banco;
                campo += "9";
                campo += fator_vencimento.ToString().PadLeft(4, '0');
                campo += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                campo += agencia;
                campo += conta;
                campo += Digitao.ToString();
                campo += nosso_numero.PadLeft(13, '0');

                mod11(Peso.Length - 1, campo, 1);
                Digitao_Cod_Barras = Dig;

                bloco4 = fator_vencimento.ToString();
                bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');

                //MontaLinhaDigitavel
                linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;

                //Geração do código de barras
                codigo_barras = banco;
                codigo_barras += "9";
                codigo_barras += Digitao_Cod_Barras.ToString();
                codigo_barras += fator_vencimento.ToString();
                codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                codigo_barras += agencia;
                codigo_barras += conta + Digitao.ToString();
                codigo_barras += nosso_numero.PadLeft(13, '0');

                intercalado_25(codigo_barras);
                codigo_barras = barra_impressa;

                Ag_CodCedente = agencia + "/" + conta + "/" + Digitao.ToString();
                // Same Int32 conversion as in the 356 branch: leading zeros drop, and the value
                // must fit.
                nosso_numero_final = Convert.ToString(Convert.ToInt32(nosso_numero));
            }
            #endregion

            #region "SICOOB"
            if (banco == "756")
            {
                //cálculos obtidos do layout: Layout_Cobrança_Bancária___Versão_2.0_Maio_2017_2.pdf - http://www.sicoob.com.br/web/sicoob/meio-eletronico-de-pagamento
                //cálculo dígito verificador nosso número
                string multiplicadores = "319731973197319731973";
                // The convenio is padded to ten digits. Example: 1234567 gives "0001234567".
                string codigo_cedente = convenio.ToString().PadLeft(10, '0');
                // The modalidade argument is replaced with "01" for this bank.
                modalidade = "01";
                // Parcela "000" becomes "001", and any other value is left-padded to three digits,
                // e.g. "5" becomes "005".
                if (parcela == "000")
                {
                    parcela = "1";
                }
                parcela = parcela.ToString().PadLeft(3, '0');
                string cod_cliente_comporada = nosso_numero.PadLeft(7, '0');
                

                // Agencia 4 + cedente 10 + client sequence 7 make 21 digits, so PadLeft(7) below
                // changes nothing.
                nosso_numero = agencia + codigo_cedente + cod_cliente_comporada;//= cooperativa + cod.cedente + sequencial cliente;
                nosso_numero = nosso_numero.PadLeft(7, '0');
                //campo = cooperativa + código externo do cliente + sequencial
                Peso = new int[] { 7, 3, 1, 7, 3, 7, 3, 1, 7, 3, 7, 3, 1, 7, 3, 7, 3, 1, 7, 3 };//20 posições
                campo = nosso_numero;
                int soma_total = 0;
                // Weighs the 21 digits with the 21 characters of multiplicadores; the Peso array
                // set above is not read by this loop.
                for (int i = 00; i < 21; i++)
                {
                    soma_total = soma_total + (Convert.ToInt16(campo.ToString().Substring(i, 1)) * Convert.ToInt16(multiplicadores.Substring(i, 1)));
                }
                Resto = soma_total % 11;

                // Remainders 0 and 1 give digit 0. Otherwise the digit is 11 minus the remainder,
                // e.g. a sum of 57 leaves remainder 2 and gives 9.
                if (Resto == 1 || Resto == 0)
                {
                    Dig = 0;
                }
                else
                {
                    Dig = 11 - Resto;
                }

                Digito_NossoNumero = Dig.ToString();//nosso_numero_dig_verif
                //fim calculo dígito verificador

                Soma = 0;
                Peso = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                // 22 digits: the 21-digit composite plus its check digit.
                string nosso_num_dig_verif = nosso_numero + Dig.ToString();//acrescenta dígito verificador

                codigo_barras = banco;
                codigo_barras += "9";
                codigo_barras += fator_vencimento.ToString();
                codigo_barras += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                // Carteira 1 + agencia 4 + modalidade 2 + cedente 7 + sequence and digit 8 +
                // parcela 3 make 25.
                codigo_barras += carteira;//modalidade_cobranca
                codigo_barras += agencia.PadLeft(4, '0');
                codigo_barras += modalidade;
                // The Int64 round trip drops leading zeros before re-padding to seven. Example:
                // "0001234567" becomes "1234567".
                codigo_barras += Convert.ToInt64(codigo_cedente).ToString().PadLeft(7, '0');
                // From index 14 on come the seven sequence digits plus the check digit.
                codigo_barras += nosso_num_dig_verif.Substring(14);
                codigo_barras += parcela;
                mod11(Peso.Length - 1, codigo_barras, 1);
                Digitao_Cod_Barras = Dig;


                codigo_barras = codigo_barras.Substring(0, 4) + Digitao_Cod_Barras.ToString() + codigo_barras.Substring(4);
                cod_barra_numerico = codigo_barras;

                Soma = 0;
                Peso = new int[] { 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                //cod_barra_sem_dig = 756 9 9999 0 000 000 9999 9001 1

                campo = banco;
                // Group one: "756" + "9" + carteira + agencia 4.
                campo += "9";
                campo += carteira;
                campo += agencia;
                mod10(Peso.Length - 1, campo, 1);
                bloco1 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
                // Group two: modalidade 2 + the last seven cedente digits + the first sequence
                // digit.
                campo = modalidade;
                campo += codigo_cedente.Substring(3);
                campo += cod_cliente_comporada.Substring(0, 1);//substring  7 tirando o dígito verificador
                mod10(Peso.Length - 1, campo, 1);
                bloco2 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                Soma = 0;
                Peso = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

                // Index 15 onward gives the last six sequence digits plus the check digit; parcela
                // adds three to make ten.
                campo = nosso_num_dig_verif.Substring(15);//substring a partir da posição 15 S000001
                campo += parcela;
                mod10(Peso.Length - 1, campo, 1);
                bloco3 = campo.Substring(0, 5) + "." + campo.Substring(5) + Dig.ToString();

                bloco4 = fator_vencimento.ToString();
                bloco4 += String.Join("", System.Text.RegularExpressions.Regex.Split(valor.ToString("n2"), @"[^\d]")).PadLeft(10, '0');
                //intercalado 25
                intercalado_25(codigo_barras);
                codigo_barras = barra_impressa;
                linha_digitavel = bloco1 + " " + bloco2 + " " + bloco3 + " " + Digitao_Cod_Barras.ToString() + " " + bloco4;
                // Example: cedente "0001234567" shows as "123456-7", because the leading zeros
                // drop and the tenth digit follows the dash.
                Ag_CodCedente = agencia + " / " + Convert.ToInt64(codigo_cedente.Substring(0, codigo_cedente.Length - 1)).ToString() + "-" + codigo_cedente.Substring(9, 1);
                // Shows the unpadded seven-digit client sequence, a dash, then its check digit.
                nosso_numero_final = cod_cliente_comporada + "-" + Digito_NossoNumero;
            }
            #endregion
        }

        /// <summary>
        /// Weighs the first tamanho + 1 digits of campo_ by Peso and adds into Soma without
        /// resetting it. It leaves 10 minus the sum mod 10 in Dig, with 10 becoming 0. modelo
        /// selects how each product is added.
        /// </summary>
        private void mod10(int tamanho, string campo_, int modelo)
        {
            try
            {
                for (int i = 0; i <= tamanho; i++)
                {
                    if (modelo == 1)
                    {
                        // Modelo 1 adds the two digits of a two-digit product. Example: 2 × 7 = 14
                        // adds 1 + 4 = 5.
                        temp = (Convert.ToInt32(campo_.Substring(i, 1)) * Peso[i]);
                        if (temp > 9)
                            Soma += (Convert.ToInt32((temp.ToString()).Substring(0, 1)) + Convert.ToInt32((temp.ToString()).Substring(1, 1)));
                        else
                            Soma += temp;
                    }
                    else if (modelo == 2)
                    {
                        // Modelo 2 subtracts 9 from a two-digit product. For products 10 to 18
                        // that equals the digit sum, e.g. 14 − 9 = 5.
                        temp = (Convert.ToInt32(campo_.Substring(i, 1)) * Peso[i]);
                        if (temp > 9)
                            Soma += (temp - 9);
                        else
                            Soma += temp;
                    }
                    else if (modelo == 3)
                    {
                        // Modelo 3 adds the raw product, as needed for weights such as 9 and 7.
                        Soma += (Convert.ToInt32(campo_.Substring(i, 1)) * Peso[i]);
                    }
                }
                Resultado = Soma / 10;
                Resto = Soma % 10;
                // Example: Soma 23 leaves remainder 3 and gives 7; Soma 30 gives 10, which becomes
                // 0.
                Dig = 10 - Resto;
                if (Dig == 10)
                    Dig = 0;
            }
            catch (Exception ex)
            {
                // On any exception, such as a non-digit or a string shorter than tamanho + 1, the
                // message is shown and Dig keeps its previous value. The caller then uses that
                // value.
                System.Windows.Forms.MessageBox.Show("ERRO NO MÓDULO 10 !!!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Adds digit-reduced products into Soma like mod10 modelo 1. It then counts up to the next
        /// multiple of ten: Soma 23 rises to 30 and gives 7, and Soma 30 gives 0.
        /// </summary>
        private void mod10_2(int tamanho, string campo_)
        {
            try
            {
                for (int i = 0; i <= tamanho; i++)
                {
                    temp = Convert.ToInt32(campo_.Substring(i, 1)) * Peso[i];
                    if (temp > 9)
                        Soma += Convert.ToInt32((temp.ToString()).Substring(0, 1)) + Convert.ToInt32((temp.ToString()).Substring(1, 1));
                    else
                        Soma += temp;
                }
                int dezena = Soma;
                while ((dezena % 10) != 0)
                {
                    dezena++;
                }
                Dig = dezena - Soma;
                if (Dig == 10)
                    Dig = 0;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("ERRO NO MÓDULO 10 - 2!!!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Resets Soma and weighs the first tamanho + 1 digits of campo_ by Peso. modelo decides
        /// how remainders map to the result in Dig or Dig2.
        /// </summary>
        private void mod11(int tamanho, string campo_, int modelo)
        {
            try
            {
                Soma = 0;
                for (int i = 0; i <= tamanho; i++)
                {
                    Soma += Convert.ToInt32(campo_.Substring(i, 1)) * Peso[i];
                }

                Resultado = Soma / 11;
                Resto = Soma % 11;
                // The default result is 11 minus the remainder, i.e. 1 to 11. The modelo branches
                // below replace the cases that do not fit one digit.
                Dig = 11 - Resto;

                if (modelo == 1)
                {
                    // Example: remainder 3 gives 8. Remainders 0, 1 and 10 give 1 instead of 11,
                    // 10 or 1.
                    if (Resto == 10 || Resto == 0 || Resto == 1)
                        //Se o resto for 0 (zero), 1 (um) ou 10 (dez) o  código de barras recebe 1 (um) como dígito.
                        Dig = 1;
                }
                else if (modelo == 2)
                {
                    // Remainder 0 gives 0. Remainder 1 changes the Digitao field and takes the
                    // digit from a fresh sum. Any other remainder keeps 11 minus it.
                    if (Resto == 0)
                        Dig = 0;
                    else if (Resto == 1)
                    {
                        Digitao++;
                        if (Digitao == 10)
                            Digitao = 0;
                        // Replaces the 24th character with the new Digitao. Only the local copy
                        // changes, but the field update is seen by the caller.
                        campo_ = campo_.Substring(0, 23) + Digitao.ToString();
                        Soma = 0;
                        mod11_2(tamanho, campo_);
                    }
                }
                else if (modelo == 3)
                {
                    // Remainders 0 and 1 give 11 or 10, which become 0.
                    if (Dig > 9) Dig = 0;
                }
                else if (modelo == 4)
                {
                    // Dig2 gets the remainder itself, not 11 minus it, e.g. remainder 7 gives "7";
                    // remainder 10 gives "X". Dig still holds 11 minus the remainder.
                    if (Resto < 10) Dig2 = Resto.ToString();
                    else if (Resto == 10) Dig2 = "X";
                    else if (Resto == 0) Dig2 = "0";
                }
                else if (modelo == 5)
                {
                    if (Resto == 1)
                        Dig2 = "P";
                    else if (Resto == 0)
                        Dig2 = "0";
                    else
                        Dig2 = Dig.ToString();
                }
                else if (modelo == 6)
                {
                    if (Resto == 10)
                        Dig = 1;
                    else if (Resto == 0 || Resto == 1)
                        Dig = 0;
                }


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("ERRO NO MÓDULO 11 !!!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Adds onto Soma, which the modelo 2 caller zeroes first. Dig is 11 minus the remainder,
        /// with 11 mapped to 0. A result of 10 raises an exception that is caught and shown,
        /// leaving Dig at 10.
        /// </summary>
        private void mod11_2(int tamanho, string campo_)
        {
            try
            {
                for (int i = 0; i <= tamanho; i++)
                {
                    Soma += Convert.ToInt32(campo_.Substring(i, 1)) * Peso[i];
                }
                Resultado = Soma / 11;
                Resto = Soma % 11;

                Dig = 11 - Resto;
                if (Dig == 11)
                    Dig = 0;
                if (Dig == 10)
                    throw new Exception("VERIFICAR O QUE FAZER NESSA SITUAÇÃO !!! Favor verificar !!!");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("ERRO NO MÓDULO 11 - PARTE 2 !!!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Converts a digit string into characters by reading it two digits at a time, so 44 digits
        /// give 22 characters. The result goes to barra_impressa.
        /// </summary>
        private void intercalado_25(string cod_barras)
        {
            // Cleared first, so nothing from an earlier call survives a failure.
            barra_impressa = string.Empty;
            // The character at index n stands for the digit pair whose value is n, for n from 00
            // to 99.
            String pos = "#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~ÄÅÇÉÑÖÜá";
            try
            {
                // With an odd length, the last Substring(i, 2) throws. The exception is shown, and
                // the characters already added stay in barra_impressa.
                for (int i = 0; i < cod_barras.Length; i += 2)
                    barra_impressa += pos.Substring(Convert.ToInt16(cod_barras.Substring(i, 2)), 1);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Problemas ao montar codigo de barras !!!\n\n" + ex.Message, "ERRO !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            // Wraps the result between "!" and a double quote. Neither appears in the table, which
            // starts at "#", so they cannot be confused with a digit pair.
            barra_impressa = "!" + barra_impressa + "\"";
        }
    }
}
