/*
 * Checks what each validation kind of TextBox_global and mascara_validar_campos accepts, and how
 * TextBox_Monetario formats its value. Each check puts a fresh control on a throwaway Form and
 * asks the form to validate it. A false result means a Validating handler cancelled, which on a
 * screen keeps the focus in the field. TextBox_Monetario rewrites its own Text while validating,
 * so Formata returns the text as it stands after validation rather than the text that was set.
 */
using System.Windows.Forms;
using Meus_Controles;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the screens rest on in Meus_Controles: what each TipoValida kind accepts when the
    /// field is validated, and how TextBox_Monetario shows a value with its NDecimais (pt-BR).
    /// Each case puts the control on a form, sets Text as a screen does and validates the form.
    /// </summary>
    public class Controles
    {
        /// <summary>Validates the control on a form the way leaving the field does; true when it may be left.</summary>
        private static bool Valida(Control campo)
        {
            using (Form tela = new Form())
            {
                tela.Controls.Add(campo);
                // ValidationConstraints.None validates every child whether or not the never-shown
                // form makes it visible or selectable. The result is false as soon as any
                // Validating handler sets Cancel.
                bool ok = tela.ValidateChildren(ValidationConstraints.None);
                // The control is taken off before the using block disposes the form, because
                // disposing a Form disposes its child controls and callers such as Formata still
                // read the control afterwards.
                tela.Controls.Remove(campo);
                return ok;
            }
        }

        private static bool Valida(TextBox_global.TipoValida tipo, string texto)
        {
            // The kind is only stored here; the check itself runs when the form validates.
            return Valida(new TextBox_global { Tipo = tipo, Text = texto });
        }

        private static bool Valida(mascara_validar_campos.TipoValida tipo, string mascara, string texto, bool obrigatorio = false)
        {
            mascara_validar_campos campo = new mascara_validar_campos { Tipo = tipo, Mask = mascara, Prench_obrigatorio = obrigatorio };
            // Culture is set before Text because a MaskedTextBox places a mask's date separator by
            // culture. Under en-US the "/" in "00/00/0000" is a slash, so digit-only input fills
            // the mask the same way on any machine.
            campo.Culture = new System.Globalization.CultureInfo("en-US");
            campo.Text = texto;
            return Valida(campo);
        }

        private static string Formata(TextBox_Monetario campo, string texto)
        {
            campo.Text = texto;
            // Every Formata case must pass validation, and the text is read only after it.
            Assert.True(Valida(campo));
            return campo.Text;
        }

        [Fact]
        public void TextBoxGlobalCpfCnpjAcceptsOnlyValidCheckDigits()
        {
            Assert.True(Valida(TextBox_global.TipoValida.CPF_CNPJ, "529.982.247-25"));
            Assert.True(Valida(TextBox_global.TipoValida.CPF_CNPJ, "52998224725"));
            Assert.True(Valida(TextBox_global.TipoValida.CPF_CNPJ, "11.222.333/0001-81"));
            // An empty field passes, so this kind does not make the field required.
            Assert.True(Valida(TextBox_global.TipoValida.CPF_CNPJ, ""));
            Assert.False(Valida(TextBox_global.TipoValida.CPF_CNPJ, "529.982.247-24"));
            Assert.False(Valida(TextBox_global.TipoValida.CPF_CNPJ, "11.222.333/0001-82"));
            // A number made only of one repeated digit is refused.
            Assert.False(Valida(TextBox_global.TipoValida.CPF_CNPJ, "111.111.111-11"));
            // Ten digits is neither the eleven of a CPF nor the fourteen of a CNPJ, so it fails.
            Assert.False(Valida(TextBox_global.TipoValida.CPF_CNPJ, "5299822472"));
        }

        [Fact]
        public void TextBoxGlobalIntegerKindsAcceptDigitsOnly()
        {
            // The four kinds share one rule: leading zeros pass, while a decimal comma or a letter
            // fails.
            foreach (TextBox_global.TipoValida tipo in new[] { TextBox_global.TipoValida.Inteiro, TextBox_global.TipoValida.ToInt,
                                                               TextBox_global.TipoValida.OnlyNumbers, TextBox_global.TipoValida.NCM })
            {
                Assert.True(Valida(tipo, "00123"));
                Assert.False(Valida(tipo, "12,5"));
                Assert.False(Valida(tipo, "12a"));
            }
        }

        [Fact]
        public void TextBoxGlobalNumericKindsAcceptPtBrNumbers()
        {
            // Both kinds read pt-BR numbers, with "." grouping thousands and "," as the decimal
            // mark. A second comma fails, and a leading minus passes.
            foreach (TextBox_global.TipoValida tipo in new[] { TextBox_global.TipoValida.Numerico, TextBox_global.TipoValida.Numero })
            {
                Assert.True(Valida(tipo, "1.234,56"));
                Assert.True(Valida(tipo, "-10"));
                Assert.False(Valida(tipo, "12,3,4"));
                Assert.False(Valida(tipo, "abc"));
            }
        }

        [Fact]
        public void TextBoxGlobalLetrasAcceptsLettersAndSpacesOnly()
        {
            // Accented letters and spaces count as letters; a single digit anywhere fails the
            // field.
            Assert.True(Valida(TextBox_global.TipoValida.Letras, "João da Silva"));
            Assert.False(Valida(TextBox_global.TipoValida.Letras, "R2D2"));
        }

        [Fact]
        public void TextBoxGlobalFreeTextKindsAcceptAnything()
        {
            // These kinds apply no check at all: currency sign, slash, symbols and spaces all
            // pass.
            foreach (TextBox_global.TipoValida tipo in new[] { TextBox_global.TipoValida.Nenhum, TextBox_global.TipoValida.Texto,
                                                               TextBox_global.TipoValida.Codigo, TextBox_global.TipoValida.Personalizado })
                Assert.True(Valida(tipo, "R$ 12,00 / nº 5 @ loja"));
        }

        [Fact]
        public void MascaraCpfCnpjKindsCheckTheDigitsOfEither()
        {
            // Mask "99999999999999" is fourteen optional digits, so an eleven-digit CPF and a
            // fourteen-digit CNPJ both fit the same box. The three kinds accept either document
            // when its check digits are right, and they accept an empty field.
            foreach (mascara_validar_campos.TipoValida tipo in new[] { mascara_validar_campos.TipoValida.CPF_CNPJ, mascara_validar_campos.TipoValida.CNPJ_CPF,
                                                                       mascara_validar_campos.TipoValida.Cgc_Cic })
            {
                Assert.True(Valida(tipo, "99999999999999", "52998224725"));
                Assert.True(Valida(tipo, "99999999999999", "11222333000181"));
                Assert.True(Valida(tipo, "99999999999999", ""));
                Assert.False(Valida(tipo, "99999999999999", "11222333000182"));
            }
        }

        [Fact]
        public void MascaraCnpjAndCpfKindsAcceptOnlyTheirOwnDocument()
        {
            // Each single-document kind refuses the other document even when its digits are valid,
            // and refuses its own document with a wrong check digit.
            Assert.True(Valida(mascara_validar_campos.TipoValida.CNPJ, "99999999999999", "11222333000181"));
            Assert.False(Valida(mascara_validar_campos.TipoValida.CNPJ, "99999999999999", "52998224725"));
            Assert.True(Valida(mascara_validar_campos.TipoValida.CPF, "99999999999", "52998224725"));
            Assert.False(Valida(mascara_validar_campos.TipoValida.CPF, "99999999999", "52998224726"));
            Assert.True(Valida(mascara_validar_campos.TipoValida.CPF, "", "99999"));
        }

        [Fact]
        public void MascaraDataAcceptsOnlyRealDates()
        {
            // Digits are read as day, month and year: a day that exists in its month passes and
            // one that does not fails. Four digits leave the mask incomplete and fail, while an
            // untouched mask passes.
            Assert.True(Valida(mascara_validar_campos.TipoValida.Data, "00/00/0000", "31122020"));
            Assert.True(Valida(mascara_validar_campos.TipoValida.Data, "00/00/0000", "29022024"));
            Assert.False(Valida(mascara_validar_campos.TipoValida.Data, "00/00/0000", "31022020"));
            Assert.False(Valida(mascara_validar_campos.TipoValida.Data, "00/00/0000", "3112"));
            Assert.True(Valida(mascara_validar_campos.TipoValida.Data, "00/00/0000", ""));
        }

        [Fact]
        public void MascaraNumeroAcceptsDigitsOnly()
        {
            // With no mask the Numero kind takes digits only, so a hyphen fails.
            Assert.True(Valida(mascara_validar_campos.TipoValida.Numero, "", "4711"));
            Assert.False(Valida(mascara_validar_campos.TipoValida.Numero, "", "47-11"));
        }

        [Fact]
        public void MascaraPrenchObrigatorioRejectsAnEmptyField()
        {
            // Prench_obrigatorio refuses an untouched mask and a field of spaces alike, and only
            // real content passes.
            Assert.False(Valida(mascara_validar_campos.TipoValida.Texto, "00/00/0000", "", obrigatorio: true));
            Assert.False(Valida(mascara_validar_campos.TipoValida.Texto, "", "  ", obrigatorio: true));
            Assert.True(Valida(mascara_validar_campos.TipoValida.Texto, "", "ABC", obrigatorio: true));
        }

        [Fact]
        public void MonetarioShowsTwoDecimalsInPtBrByDefault()
        {
            // A control with nothing set uses two decimal places.
            TextBox_Monetario campo = new TextBox_Monetario();
            string visto = null;
            // A handler added to Validating sees the text already formatted, so a screen reading
            // Text there gets the final value.
            campo.Validating += (s, e) => visto = campo.Text;
            Assert.Equal("1.234,50", Formata(campo, "1234,5"));
            Assert.Equal("1.234,50", visto);
            // Empty becomes zero, a whole number gains the decimals, and a third decimal is
            // rounded: 2,345 to two places gives 2,35, with the half rounding up rather than to
            // even.
            Assert.Equal("0,00", Formata(campo, ""));
            Assert.Equal("-3,00", Formata(campo, "-3"));
            Assert.Equal("2,35", Formata(campo, "2,345"));
            // Text already grouped with dots is read as one million, not as a decimal.
            Assert.Equal("1.000.000,00", Formata(campo, "1.000.000"));
        }

        [Fact]
        public void MonetarioUsesItsNDecimaisOrTheManualNumberOfPlaces()
        {
            // Each NDecimais value fixes the number of places shown; _2 rounds 12,345 the same way
            // the default does.
            Assert.Equal("1,5000", Formata(new TextBox_Monetario { Casas_Decimais = TextBox_Monetario.NDecimais.Quatro }, "1,5"));
            Assert.Equal("0,000000", Formata(new TextBox_Monetario { Casas_Decimais = TextBox_Monetario.NDecimais.Seis }, "0"));
            Assert.Equal("12,35", Formata(new TextBox_Monetario { Casas_Decimais = TextBox_Monetario.NDecimais._2 }, "12,345"));
            // The manual count applies only when casas_decimais_manual is true. With it false,
            // numero_casas_decimais_manual is ignored and two places are used.
            Assert.Equal("1,500", Formata(new TextBox_Monetario { casas_decimais_manual = true, numero_casas_decimais_manual = 3 }, "1,5"));
            Assert.Equal("1,50", Formata(new TextBox_Monetario { casas_decimais_manual = false, numero_casas_decimais_manual = 3 }, "1,5"));
            TextBox_Monetario custo = new TextBox_Monetario();
            // casas_dec_manual set on its own also gives the count: with five places, 0,123456
            // rounds to 0,12346.
            custo.casas_dec_manual = 5;
            Assert.Equal("0,12346", Formata(custo, "0,123456"));
        }

        [Fact]
        public void MonetarioKeepsTheFocusOnTextThatIsNotANumber()
        {
            // Text that is not a number fails validation and is left exactly as typed, rather than
            // being cleared or reformatted.
            TextBox_Monetario campo = new TextBox_Monetario { Text = "12a" };
            Assert.False(Valida(campo));
            Assert.Equal("12a", campo.Text);
        }
    }
}
