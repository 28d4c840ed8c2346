// Stand-in for the Daruma fiscal printer library (DARUMA32_CSharp.DARUMA32), which no registry here
// serves and which needs Windows and the printer on a serial/USB port. It answers as a printer that is
// switched on and idle: every command returns 1 (success), a receipt is open between AbreCupom and
// TerminaFechamentoCupom/CancelaCupom, and receipts are numbered one after the other. Every command
// sent is kept in Enviados and appended to DARUMA32.txt in the temp folder.
namespace DARUMA32_CSharp
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public static class DARUMA32
    {
        private const int Sucesso = 1;
        private static bool cupomAberto;
        private static int ultimoCupom;

        /// <summary>The return code of the last command, as the callers keep it.</summary>
        public static int Int_Retorno;

        /// <summary>The commands sent to the printer, in order.</summary>
        public static readonly List<string> Enviados = new List<string>();

        /// <summary>The file in the temp folder where the commands are also written.</summary>
        public static string ArquivoRegistro
        {
            get { return Path.Combine(Path.GetTempPath(), "DARUMA32.txt"); }
        }

        private static int Enviar(string comando, params object[] argumentos)
        {
            string linha = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + comando + "(" + string.Join(", ", Array.ConvertAll(argumentos, a => Convert.ToString(a))) + ")";
            lock (Enviados)
            {
                Enviados.Add(linha);
                try { File.AppendAllText(ArquivoRegistro, linha + Environment.NewLine); }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            return Sucesso;
        }

        /// <summary>Shows the last return code when it is not success.</summary>
        public static void Daruma_Mostrar_Retorno()
        {
            if (Int_Retorno != Sucesso)
                MessageBox.Show("A impressora fiscal retornou o código " + Int_Retorno + ".", "Impressora fiscal", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>1: the printer is on.</summary>
        public static int Daruma_FI_VerificaImpressoraLigada()
        {
            return Sucesso;
        }

        /// <summary>ACK 6 (acknowledged); ST1 has bit 2 set while a receipt is open; ST2 is 0 (no error).</summary>
        public static int Daruma_FI_VerificaEstadoImpressora(ref int ACK, ref int ST1, ref int ST2)
        {
            ACK = 6;
            ST1 = cupomAberto ? 2 : 0;
            ST2 = 0;
            return Sucesso;
        }

        /// <summary>"1" while a receipt is open, "0" otherwise.</summary>
        public static int Daruma_FI_StatusCupomFiscal(ref string StatusCupom)
        {
            StatusCupom = cupomAberto ? "1" : "0";
            return Sucesso;
        }

        /// <summary>"0": no linked non-fiscal voucher is open.</summary>
        public static int Daruma_FI_StatusComprovanteNaoFiscalVinculado(ref string StatusVinculado)
        {
            StatusVinculado = "0";
            return Sucesso;
        }

        /// <summary>The number of the open receipt, or of the last one, in six digits.</summary>
        public static int Daruma_FI_NumeroCupom(ref string NumeroCupom)
        {
            NumeroCupom = ultimoCupom.ToString("000000");
            return Sucesso;
        }

        public static int Daruma_FI_AbreCupom(string CPF_ou_CNPJ)
        {
            cupomAberto = true;
            ultimoCupom++;
            return Enviar("AbreCupom", CPF_ou_CNPJ);
        }

        public static int Daruma_FI_VendeItem(string Codigo, string Descricao, string Aliquota, string Tipo_de_Quantidade, string Quantidade, int Casas_Decimais, string Valor_Unitario, string Tipo_de_Desconto, string Valor_do_Desconto)
        {
            return Enviar("VendeItem", Codigo, Descricao, Aliquota, Tipo_de_Quantidade, Quantidade, Casas_Decimais, Valor_Unitario, Tipo_de_Desconto, Valor_do_Desconto);
        }

        public static int Daruma_FI_CancelaItemGenerico(string Numero_Item)
        {
            return Enviar("CancelaItemGenerico", Numero_Item);
        }

        public static int Daruma_FI_IniciaFechamentoCupom(string Acrescimo_ou_Desconto, string Tipo_Acrescimo_ou_Desconto, string Valor_Acrescimo_ou_Desconto)
        {
            return Enviar("IniciaFechamentoCupom", Acrescimo_ou_Desconto, Tipo_Acrescimo_ou_Desconto, Valor_Acrescimo_ou_Desconto);
        }

        public static int Daruma_FI_EfetuaFormaPagamento(string Forma_Pagamento, string Valor_Forma_Pagamento)
        {
            return Enviar("EfetuaFormaPagamento", Forma_Pagamento, Valor_Forma_Pagamento);
        }

        public static int Daruma_FI_IdentificaConsumidor(string Nome_Consumidor, string Endereco, string CPF_ou_CNPJ)
        {
            return Enviar("IdentificaConsumidor", Nome_Consumidor, Endereco, CPF_ou_CNPJ);
        }

        public static int Daruma_FI_TerminaFechamentoCupom(string Mensagem)
        {
            cupomAberto = false;
            return Enviar("TerminaFechamentoCupom", Mensagem);
        }

        public static int Daruma_FI_CancelaCupom()
        {
            cupomAberto = false;
            return Enviar("CancelaCupom");
        }

        public static int Daruma_FI_LeituraX()
        {
            return Enviar("LeituraX");
        }

        public static int Daruma_FI_ReducaoZ(string Data, string Hora)
        {
            return Enviar("ReducaoZ", Data, Hora);
        }

        public static int Daruma_RFD_GerarArquivo(string Data_Inicial, string Data_Final)
        {
            return Enviar("RFD_GerarArquivo", Data_Inicial, Data_Final);
        }

        public static int Daruma_TEF_FechaRelatorio()
        {
            return Enviar("TEF_FechaRelatorio");
        }
    }
}
