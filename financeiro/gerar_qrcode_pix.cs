using System;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace financeiro
{
    /// <summary>
    /// PIX payment code (BR Code of the Banco Central, EMV QRCPS-MPM layout): the "copia e cola" text
    /// and its QR image, as Fi_26_00 shows them for payment method 30.
    /// </summary>
    public class gerar_qrcode_pix
    {
        /// <summary>
        /// Builds the BR Code text. tipo 0 is a static code (reusable), any other value a code for one
        /// payment only. An empty txid becomes "***" (no identifier). Name and city are cut to the 25
        /// and 15 characters the layout allows; a value of zero leaves the amount to the payer.
        /// </summary>
        public string gerar_qrcode(int tipo, string chave, string txid, string nome, string cidade, double valor, string info_adicional)
        {
            string conta = Campo("00", "br.gov.bcb.pix") + Campo("01", chave ?? "");
            if (!string.IsNullOrEmpty(info_adicional))
                conta += Campo("02", info_adicional.Length > 72 ? info_adicional.Substring(0, 72) : info_adicional);

            StringBuilder sb = new StringBuilder();
            sb.Append(Campo("00", "01"));
            if (tipo != 0) sb.Append(Campo("01", "12"));
            sb.Append(Campo("26", conta));
            sb.Append(Campo("52", "0000"));
            sb.Append(Campo("53", "986"));
            if (valor > 0) sb.Append(Campo("54", Math.Round(valor, 2).ToString("0.00", CultureInfo.InvariantCulture)));
            sb.Append(Campo("58", "BR"));
            sb.Append(Campo("59", Limita(SemAcentos(nome), 25)));
            sb.Append(Campo("60", Limita(SemAcentos(cidade), 15)));
            sb.Append(Campo("62", Campo("05", string.IsNullOrEmpty(txid) ? "***" : Limita(txid, 25))));
            sb.Append("6304");
            sb.Append(Crc16(sb.ToString()).ToString("X4"));
            return sb.ToString();
        }

        /// <summary>QR image of the code (error correction M), for the picture box of the PIX panel.</summary>
        public Image GerarImgQRCode(string qrcode)
        {
            using (QRCoder.QRCodeGenerator gerador = new QRCoder.QRCodeGenerator())
            using (QRCoder.QRCodeData dados = gerador.CreateQrCode(qrcode ?? "", QRCoder.QRCodeGenerator.ECCLevel.M))
            using (QRCoder.QRCode codigo = new QRCoder.QRCode(dados))
            {
                return codigo.GetGraphic(5);
            }
        }

        /// <summary>One EMV field: id, two-digit length, value.</summary>
        private static string Campo(string id, string valor)
        {
            return id + valor.Length.ToString("00") + valor;
        }

        private static string Limita(string texto, int tamanho)
        {
            texto = (texto ?? "").Trim();
            return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
        }

        private static string SemAcentos(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return "";
            string normal = texto.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            foreach (char c in normal)
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>CRC16-CCITT (polynomial 0x1021, start 0xFFFF) of the text up to and including "6304".</summary>
        private static int Crc16(string texto)
        {
            int crc = 0xFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(texto))
            {
                crc ^= b << 8;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
            }
            return crc;
        }
    }
}
