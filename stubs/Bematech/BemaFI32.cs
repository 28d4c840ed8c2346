// Stand-in for the Bematech fiscal printer library (FiscalPrinterBematech.BemaFI32), which no registry
// here serves and which needs Windows and the printer on a serial/USB port. It answers as a printer
// that is switched on and idle: every command returns 1 (success), a receipt is open between AbreCupom
// and TerminaFechamentoCupom/CancelaCupom, and receipts are numbered one after the other. Every command
// sent is kept in Enviados and appended to BemaFI32.txt in the temp folder.
namespace FiscalPrinterBematech
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public static class BemaFI32
    {
        private const int Sucesso = 1;
        private static bool cupomAberto;
        private static int ultimoCupom;

        /// <summary>The commands sent to the printer, in order.</summary>
        public static readonly List<string> Enviados = new List<string>();

        /// <summary>The file in the temp folder where the commands are also written.</summary>
        public static string ArquivoRegistro
        {
            get { return Path.Combine(Path.GetTempPath(), "BemaFI32.txt"); }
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

        /// <summary>Shows a return code that is not success; 1 passes silently.</summary>
        public static void Analisa_iRetorno(int iRetorno)
        {
            if (iRetorno != Sucesso)
                MessageBox.Show("A impressora fiscal retornou o código " + iRetorno + ".", "Impressora fiscal", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>1: the printer is on.</summary>
        public static int Bematech_FI_VerificaImpressoraLigada()
        {
            return Sucesso;
        }

        /// <summary>ACK 6 (acknowledged); ST1 is 2 while a receipt is open, 0 otherwise; ST2 is 0 (no error).</summary>
        public static int Bematech_FI_VerificaEstadoImpressora(ref int ACK, ref int ST1, ref int ST2)
        {
            ACK = 6;
            ST1 = cupomAberto ? 2 : 0;
            ST2 = 0;
            return Sucesso;
        }

        /// <summary>The number of the open receipt, or of the last one, in six digits.</summary>
        public static int Bematech_FI_NumeroCupom(ref string NumeroCupom)
        {
            NumeroCupom = ultimoCupom.ToString("000000");
            return Sucesso;
        }

        public static int Bematech_FI_AbreCupom(string CGC_CPF)
        {
            cupomAberto = true;
            ultimoCupom++;
            return Enviar("AbreCupom", CGC_CPF);
        }

        public static int Bematech_FI_AbreCupomMFD(string CGC, string Nome, string Endereco)
        {
            cupomAberto = true;
            ultimoCupom++;
            return Enviar("AbreCupomMFD", CGC, Nome, Endereco);
        }

        public static int Bematech_FI_VendeItem(string Codigo, string Descricao, string Aliquota, string TipoQuantidade, string Quantidade, int CasasDecimais, string ValorUnitario, string TipoDesconto, string Desconto)
        {
            return Enviar("VendeItem", Codigo, Descricao, Aliquota, TipoQuantidade, Quantidade, CasasDecimais, ValorUnitario, TipoDesconto, Desconto);
        }

        public static int Bematech_FI_CancelaItemGenerico(string NumeroItem)
        {
            return Enviar("CancelaItemGenerico", NumeroItem);
        }

        public static int Bematech_FI_IniciaFechamentoCupom(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto)
        {
            return Enviar("IniciaFechamentoCupom", AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);
        }

        public static int Bematech_FI_EfetuaFormaPagamento(string FormaPagamento, string ValorFormaPagamento)
        {
            return Enviar("EfetuaFormaPagamento", FormaPagamento, ValorFormaPagamento);
        }

        public static int Bematech_FI_TerminaFechamentoCupom(string Mensagem)
        {
            cupomAberto = false;
            return Enviar("TerminaFechamentoCupom", Mensagem);
        }

        public static int Bematech_FI_CancelaCupom()
        {
            cupomAberto = false;
            return Enviar("CancelaCupom");
        }

        public static int Bematech_FI_LeituraX()
        {
            return Enviar("LeituraX");
        }

        public static int Bematech_FI_ReducaoZ(string Data, string Hora)
        {
            return Enviar("ReducaoZ", Data, Hora);
        }
    }
}
