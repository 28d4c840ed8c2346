/*
 * Downloads the XML of one NF-e by its access key in the background, through the NF-e distribution
 * web service, sending the given certificate with the request. ExecutaConsulta runs the request on
 * a pool thread and unzips each returned document into entradaXML\nfe under the program folder. It
 * then posts back to the captured context to update the key's row in dtXMLs and show a tray
 * balloon.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace Mestre.classes
{
    /// <summary>
    /// Baixa da SEFAZ (distribuição de documentos, consulta pela chave) o XML de uma NF-e emitida
    /// contra a empresa, em segundo plano. O arquivo vai para entradaXML\nfe na pasta do programa;
    /// a linha da chave em dtXMLs (chave_acesso, situacao, resultado) é atualizada e o ícone da
    /// bandeja avisa o resultado.
    /// </summary>
    public class retornaCaptcha
    {
        private readonly X509Certificate2 certificado;
        private readonly string chave;
        private readonly DataTable dtXMLs;
        private readonly NotifyIcon aviso;
        private readonly SynchronizationContext tela;

        public retornaCaptcha(X509Certificate2 certificado, string chave, DataTable dtXMLs, NotifyIcon aviso)
        {
            this.certificado = certificado;
            this.chave = chave;
            this.dtXMLs = dtXMLs;
            this.aviso = aviso;
            // The context is captured at construction, so the object should be created on the UI
            // thread. Without a context, the plain one posts to the thread pool, and the DataTable
            // is then updated off the UI thread.
            tela = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        /// <summary>Começa a consulta; o resultado chega depois, pela linha de dtXMLs e pelo aviso.</summary>
        public void ExecutaConsulta()
        {
            // Returns at once. Any failure, including a key shorter than two characters, ends in
            // the catch and is reported as text.
            Task.Run(() =>
            {
                string resultado;
                int situacao = 0;
                try
                {
                    string cnpj = utilitarios.RetornaNumeros(Mestre.Properties.Settings.Default.SettingCnpj);
                    // The key's first two digits are sent as cUFAutor, and the key itself is
                    // XML-escaped inside chNFe.
                    string dados = "<distDFeInt xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.01\"><tpAmb>1</tpAmb><cUFAutor>" + chave.Substring(0, 2) +
                                   "</cUFAutor><CNPJ>" + cnpj + "</CNPJ><consChNFe><chNFe>" + System.Security.SecurityElement.Escape(chave) + "</chNFe></consChNFe></distDFeInt>";
                    string corpo = "<nfeDistDFeInteresse xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe\"><nfeDadosMsg>" + dados + "</nfeDadosMsg></nfeDistDFeInteresse>";
                    XmlDocument retorno = servico_sefaz.EnviarCorpo(servico_sefaz.Endereco("NFeDistribuicaoDFe"), corpo, certificado);
                    string cStat = servico_sefaz.Valor(retorno, "cStat");
                    XmlNodeList docs = retorno.GetElementsByTagName("docZip");
                    // Only status 138 with at least one docZip counts as a download; any other
                    // status is shown together with its xMotivo.
                    if (cStat == "138" && docs.Count > 0)
                    {
                        string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "entradaXML", "nfe");
                        Directory.CreateDirectory(pasta);
                        foreach (XmlNode d in docs)
                        {
                            // Each docZip holds base64 text of a gzip stream. Every document is
                            // written to the same file name, so when several are returned only the
                            // last one remains.
                            byte[] zip = Convert.FromBase64String(d.InnerText);
                            using (GZipStream gz = new GZipStream(new MemoryStream(zip), CompressionMode.Decompress))
                            using (StreamReader sr = new StreamReader(gz, Encoding.UTF8))
                                File.WriteAllText(Path.Combine(pasta, chave + "-nfe.xml"), sr.ReadToEnd(), Encoding.UTF8);
                        }
                        situacao = 1;
                        resultado = "Documento baixado";
                    }
                    else
                        resultado = cStat + " - " + servico_sefaz.Valor(retorno, "xMotivo");
                }
                catch (Exception ex)
                {
                    resultado = "Erro ao baixar: " + ex.Message;
                }

                // The table and the tray are updated only through this post; situacao stays 0
                // unless the download completed.
                tela.Post(_ =>
                {
                    // The quote is doubled so that a key containing one cannot break the Select
                    // filter; every matching row gets the result.
                    foreach (DataRow r in dtXMLs.Select("chave_acesso = '" + chave.Replace("'", "''") + "'"))
                    {
                        if (dtXMLs.Columns.Contains("situacao"))
                            r["situacao"] = situacao;
                        if (dtXMLs.Columns.Contains("resultado"))
                            r["resultado"] = resultado;
                    }
                    if (aviso != null)
                        aviso.ShowBalloonTip(5000, "NF-e " + chave, resultado, situacao == 1 ? ToolTipIcon.Info : ToolTipIcon.Warning);
                }, null);
            });
        }
    }
}
