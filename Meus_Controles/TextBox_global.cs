/*
 * Filters keystrokes by the selected Tipo, re-checks the whole trimmed text when the field is
 * validated, and tints the background while the field has focus. Key filtering happens in
 * OnKeyPress, but pasted or programmatically set text skips it, so OnValidating repeats the check
 * through ValidacaoCampos. Failures are reported with an ErrorProvider that is created on first
 * need and disposed with the control. OnEnter and OnLeave share the realcado flag, so the color is
 * restored only when it was changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Caixa de texto das telas: filtra o que se digita e confere o valor ao sair conforme Tipo,
    /// e realça o fundo enquanto tem o foco (volta a Cor_padrao ao sair).
    /// </summary>
    public class TextBox_global : TextBox
    {
        public enum TipoValida
        {
            /// <summary>Texto livre, sem validação.</summary>
            Nenhum,
            /// <summary>Só letras e espaços.</summary>
            Letras,
            /// <summary>Só dígitos.</summary>
            Inteiro,
            /// <summary>Número com vírgula decimal (pt-BR), sinal opcional.</summary>
            Numerico,
            /// <summary>CPF (11 dígitos) ou CNPJ (14 dígitos) com dígitos verificadores válidos.</summary>
            CPF_CNPJ,

            /// <summary>
            /// Each alias shares the numeric value of one of the five base members, so setting Tipo
            /// to any of them behaves exactly like that member; for example, NCM filters and
            /// validates as Inteiro, and Decimal as Numerico.
            /// </summary>
            Texto = Nenhum, String = Nenhum, str = Nenhum, TODOS = Nenhum, Codigo = Nenhum, Personalizado = Nenhum,
            Inteiros = Inteiro, ToInt = Inteiro, SOMENTEINTEIROS = Inteiro, numeroint = Inteiro, I = Inteiro,
            OnlyNumbers = Inteiro, tiposoNumeros = Inteiro, tiponumsemponto = Inteiro, NCM = Inteiro,
            Numero = Numerico, NUMERO = Numerico, Decimal = Numerico, da_numerico = Numerico,
        }

        internal static readonly Color CorFoco = Color.LightYellow;
        private TipoValida tipo = TipoValida.Nenhum;
        private Color cor_padrao = SystemColors.Window;
        /// <summary>
        /// True only between an OnEnter that tinted the background and the next OnLeave. A
        /// read-only or disabled field is never tinted, so its BackColor is left as it was when
        /// focus leaves.
        /// </summary>
        private bool realcado;
        /// <summary>
        /// Created by ValidacaoCampos.Aviso on the first error and reused for later messages; this
        /// control owns it and disposes it in Dispose.
        /// </summary>
        private ErrorProvider erro;

        [DefaultValue(TipoValida.Nenhum)]
        public TipoValida Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        /// <summary>Cor de fundo fora do foco.</summary>
        public Color Cor_padrao
        {
            get { return cor_padrao; }
            set { cor_padrao = value; }
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!ReadOnly && Enabled)
            {
                BackColor = CorFoco;
                realcado = true;
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (realcado)
            {
                BackColor = cor_padrao;
                realcado = false;
            }
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // The base runs first so handlers subscribed to KeyPress can reject a key before the
            // Tipo filter does; control characters such as Backspace or Ctrl+V always pass.
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            switch (tipo)
            {
                case TipoValida.Letras:
                    e.Handled = !(char.IsLetter(e.KeyChar) || e.KeyChar == ' ');
                    break;
                case TipoValida.Inteiro:
                    e.Handled = !char.IsDigit(e.KeyChar);
                    break;
                case TipoValida.Numerico:
                    // A typed '.' is turned into the pt-BR decimal comma before the checks below.
                    if (e.KeyChar == '.') e.KeyChar = ',';
                    // The comma and the minus are checked against the text with the current
                    // selection removed, because typing replaces the selection. With "12,5" and
                    // ",5" selected, a comma is accepted because only "12" remains. The minus is
                    // accepted only at position 0.
                    e.Handled = !(char.IsDigit(e.KeyChar)
                                  || (e.KeyChar == ',' && !Text.Remove(SelectionStart, SelectionLength).Contains(","))
                                  || (e.KeyChar == '-' && SelectionStart == 0 && !Text.Remove(SelectionStart, SelectionLength).Contains("-")));
                    break;
                case TipoValida.CPF_CNPJ:
                    e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '/' || e.KeyChar == '-');
                    break;
            }
        }

        /// <summary>Valor vazio passa; preenchido, tem de servir ao Tipo, senão o foco fica no campo.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            string texto = Text.Trim();
            string msg = null;
            if (texto.Length > 0)
            {
                decimal valor;
                switch (tipo)
                {
                    case TipoValida.Letras:
                        foreach (char c in texto)
                            if (!char.IsLetter(c) && c != ' ') { msg = "Informe somente letras."; break; }
                        break;
                    case TipoValida.Inteiro:
                        if (!ValidacaoCampos.Inteiro(texto)) msg = "Informe somente números.";
                        break;
                    case TipoValida.Numerico:
                        if (!ValidacaoCampos.Numero(texto, out valor)) msg = "Número inválido.";
                        break;
                    case TipoValida.CPF_CNPJ:
                        if (!ValidacaoCampos.CPF_CNPJ(texto)) msg = "CPF/CNPJ inválido.";
                        break;
                }
            }
            // Cancel keeps focus on the field. Aviso is called even when msg is null, so an
            // earlier message is cleared once the value is corrected.
            if (msg != null) e.Cancel = true;
            ValidacaoCampos.Aviso(this, ref erro, msg);
            base.OnValidating(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && erro != null) { erro.Dispose(); erro = null; }
            base.Dispose(disposing);
        }
    }
}
