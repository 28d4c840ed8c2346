using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Caixa de valor: aceita dígitos, vírgula e sinal; ao sair mostra o valor em pt-BR com as
    /// casas decimais de Casas_Decimais (ou numero_casas_decimais_manual quando casas_decimais_manual),
    /// ex.: "1234,5" com duas casas vira "1.234,50"; vazio vira "0,00".
    /// </summary>
    public class TextBox_Monetario : TextBox
    {
        public enum NDecimais
        {
            Duas = 2,
            Tres = 3,
            Quatro = 4,
            Cinco = 5,
            Seis = 6,

            _2 = Duas, cinco = Cinco,
        }

        private NDecimais casas = NDecimais.Duas;
        private bool manual;
        private int numero_manual = 2;
        private ErrorProvider erro;

        [DefaultValue(NDecimais.Duas)]
        public NDecimais Casas_Decimais
        {
            get { return casas; }
            set { casas = value; }
        }

        /// <summary>Quando verdadeiro, vale numero_casas_decimais_manual no lugar de Casas_Decimais.</summary>
        [DefaultValue(false)]
        public bool casas_decimais_manual
        {
            get { return manual; }
            set { manual = value; }
        }

        [DefaultValue(2)]
        public int numero_casas_decimais_manual
        {
            get { return numero_manual; }
            set { numero_manual = value; }
        }

        /// <summary>Fixa as casas decimais pelo código (liga casas_decimais_manual).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int casas_dec_manual
        {
            get { return numero_manual; }
            set { numero_manual = value; manual = true; }
        }

        /// <summary>Casas decimais em uso.</summary>
        internal int Decimais
        {
            get { return manual ? numero_manual : (int)casas; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            if (e.KeyChar == '.') e.KeyChar = ',';
            string resto = Text.Remove(SelectionStart, SelectionLength);
            e.Handled = !(char.IsDigit(e.KeyChar)
                          || (e.KeyChar == ',' && !resto.Contains(",") && Decimais > 0)
                          || (e.KeyChar == '-' && SelectionStart == 0 && !resto.Contains("-")));
        }

        /// <summary>Formata o valor; texto que não é número mantém o foco no campo.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal valor = 0;
            string texto = Text.Trim();
            bool numero = texto.Length == 0 || ValidacaoCampos.Numero(texto, out valor);
            if (numero)
                Text = Math.Round(valor, Decimais, MidpointRounding.AwayFromZero).ToString("N" + Decimais, ValidacaoCampos.ptBR);
            else
                e.Cancel = true;
            ValidacaoCampos.Aviso(this, ref erro, numero ? null : "Valor inválido.");
            base.OnValidating(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && erro != null) { erro.Dispose(); erro = null; }
            base.Dispose(disposing);
        }
    }
}
