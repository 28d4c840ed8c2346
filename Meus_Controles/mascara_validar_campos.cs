using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Campo com máscara que confere o conteúdo ao sair conforme Tipo (CPF/CNPJ pelos dígitos
    /// verificadores, data dd/MM/aaaa, números); com Prench_obrigatorio o campo não pode ficar vazio.
    /// </summary>
    public class mascara_validar_campos : MaskedTextBox
    {
        public enum TipoValida
        {
            /// <summary>Texto livre.</summary>
            Texto,
            /// <summary>Data dd/MM/aaaa.</summary>
            Data,
            /// <summary>CPF (11 dígitos) ou CNPJ (14 dígitos).</summary>
            CPF_CNPJ,
            /// <summary>CNPJ (14 dígitos).</summary>
            CNPJ,
            /// <summary>CPF (11 dígitos).</summary>
            CPF,
            /// <summary>Só dígitos.</summary>
            Numero,

            validaString = Texto,
            data = Data,
            CNPJ_CPF = CPF_CNPJ, CpfCnpj = CPF_CNPJ, Cpf_Cnpj = CPF_CNPJ, CPFCNPJ = CPF_CNPJ, Cgc_Cic = CPF_CNPJ, da_cg_cic = CPF_CNPJ,
            cnpj = CNPJ, CPNJ = CNPJ,
            Inteiro = Numero,
        }

        private TipoValida tipo = TipoValida.Texto;
        private ErrorProvider erro;

        [DefaultValue(TipoValida.Texto)]
        public TipoValida Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        /// <summary>Preenchimento obrigatório.</summary>
        [DefaultValue(false)]
        public bool Prench_obrigatorio { get; set; }

        public string Valor { get; set; }

        /// <summary>O conteúdo digitado com os literais da máscara (ex.: 31/12/2020), vazio quando nada foi digitado.</summary>
        private string Conteudo()
        {
            System.ComponentModel.MaskedTextProvider mascara = MaskedTextProvider;
            string semLiterais = mascara != null ? mascara.ToString(false, false) : Text;
            if (semLiterais.Trim().Length == 0) return "";
            return (mascara != null ? mascara.ToString(false, true) : Text).Trim();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            string texto = Conteudo();
            string msg = null;
            if (texto.Length == 0)
            {
                if (Prench_obrigatorio) msg = "Preenchimento obrigatório.";
            }
            else
            {
                switch (tipo)
                {
                    case TipoValida.Data:
                        if (!ValidacaoCampos.Data(texto)) msg = "Data inválida.";
                        break;
                    case TipoValida.CPF_CNPJ:
                        if (!ValidacaoCampos.CPF_CNPJ(texto)) msg = "CPF/CNPJ inválido.";
                        break;
                    case TipoValida.CNPJ:
                        if (!ValidacaoCampos.CNPJ(texto)) msg = "CNPJ inválido.";
                        break;
                    case TipoValida.CPF:
                        // "99999" is the parts' "no CPF" (Ge_23_23's receipt, BematechCupom): it leaves the field.
                        if (texto != "99999" && !ValidacaoCampos.CPF(texto)) msg = "CPF inválido.";
                        break;
                    case TipoValida.Numero:
                        if (!ValidacaoCampos.Inteiro(texto)) msg = "Informe somente números.";
                        break;
                }
            }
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
