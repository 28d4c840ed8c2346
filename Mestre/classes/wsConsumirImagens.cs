using System;
using System.Drawing;
using System.IO;
using System.Net;

namespace Mestre.classes
{
    /// <summary>
    /// Imagens dos produtos guardadas no servidor de imagens (endereço na configuração
    /// SettingServidorImagens; a imagem de um produto é &lt;endereço&gt;/&lt;código&gt;.jpg).
    /// </summary>
    public class wsConsumirImagens
    {
        /// <summary>A imagem do produto; null quando o servidor não tem imagem para o código.</summary>
        public Image ConsultarImagemProduto(string codigo)
        {
            string endereco = Mestre.Properties.Settings.Default.SettingServidorImagens;
            string url = endereco.TrimEnd('/') + "/" + Uri.EscapeDataString((codigo ?? "").Trim()) + ".jpg";
            try
            {
                using (WebClient wc = new WebClient())
                {
                    byte[] dados = wc.DownloadData(url);
                    using (MemoryStream ms = new MemoryStream(dados))
                        return new Bitmap(Image.FromStream(ms));
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse resp = ex.Response as HttpWebResponse;
                if (resp != null && resp.StatusCode == HttpStatusCode.NotFound)
                    return null;
                throw;
            }
        }
    }
}
