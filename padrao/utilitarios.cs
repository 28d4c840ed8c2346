using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace padrao
{
    /// <summary>
    /// Utilities of the padrao part: the shared ones of Mestre.classes.utilitarios (reached through this name) plus
    /// CPF validation, image/byte conversion, Base64 text and the download server's address.
    /// </summary>
    public class utilitarios : Mestre.classes.utilitarios
    {
        /// <summary>
        /// Address of the server the program downloads its files from (schemas etc.), from the appSettings key
        /// "endereco_servidor"; localhost when the key is absent.
        /// </summary>
        public static string endereco_servidor
        {
            get
            {
                string endereco = ValorConfiguracao("endereco_servidor");
                return string.IsNullOrEmpty(endereco) ? "http://localhost/" : endereco;
            }
        }

        /// <summary>Checks a CPF (11 digits, punctuation ignored) by its two check digits.</summary>
        public static bool ValidaCPF(string cpf)
        {
            cpf = RetornaNumeros(cpf ?? "");
            if (cpf.Length != 11 || new string(cpf[0], 11) == cpf)
                return false;

            int soma = 0;
            for (int i = 0; i < 9; i++)
                soma += (cpf[i] - '0') * (10 - i);
            int resto = soma % 11;
            int digito1 = resto < 2 ? 0 : 11 - resto;

            soma = 0;
            for (int i = 0; i < 10; i++)
                soma += (cpf[i] - '0') * (11 - i);
            resto = soma % 11;
            int digito2 = resto < 2 ? 0 : 11 - resto;

            return cpf[9] - '0' == digito1 && cpf[10] - '0' == digito2;
        }

        /// <summary>An image as PNG bytes (for bytea columns and image cells).</summary>
        public static byte[] imageToByteArrayPNG(Image imagem)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imagem.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>Bytes read from the database (bytea) as an image.</summary>
        public static Image ArrayByteParaImagem(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(ms));
            }
        }

        /// <summary>Decodes a Base64 text written in UTF-8.</summary>
        public static string Base64Decode(string texto)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(texto));
        }
    }
}
