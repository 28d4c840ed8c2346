using System;
using System.Data;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace nota
{
    public partial class Ge_81_00
    {
        /// <summary>
        /// Põe em nf_e o certificado padrão da NF-e (configuração certificado_nfe, nome do titular)
        /// e mostra o titular na dica do ícone do certificado. Sem certificado, nf_e fica sem ele
        /// e a dica avisa.
        /// </summary>
        private void pega_certificado()
        {
            certificado_ = Mestre.Properties.Settings.Default.certificado_nfe;
            X509Store loja = new X509Store("MY", StoreLocation.CurrentUser);
            try
            {
                loja.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                X509Certificate2Collection achados = loja.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, certificado_ ?? string.Empty, false);
                nf_e.oCertificado = achados.Count > 0 ? achados[0] : null;
            }
            catch (Exception)
            {
                nf_e.oCertificado = null;
            }
            finally
            {
                loja.Close();
            }
            toolTip1.SetToolTip(pictureBox_certificado, nf_e.oCertificado != null ? nf_e.oCertificado.SubjectName.Name : "Nenhum certificado digital definido");
        }

        /// <summary>
        /// Lotes enviados que aguardam o retorno: as respostas "lote-rec.xml" que a recepção grava
        /// na pasta de retorno (número do lote e recibo).
        /// </summary>
        private void monta_grid_recibo()
        {
            Table_recibo.Clear();
            string pasta = AppDomain.CurrentDomain.BaseDirectory + "nota_eletronica\\retorno";
            if (Directory.Exists(pasta))
            {
                foreach (string arquivo in Directory.GetFiles(pasta, "*-rec.xml"))
                {
                    if (arquivo.EndsWith("-pro-rec.xml"))
                        continue;
                    DataSet ds = new DataSet();
                    try { ds.ReadXml(arquivo); } catch { continue; }
                    DataRow dr = Table_recibo.NewRow();
                    dr["lote"] = Path.GetFileName(arquivo).Split('-')[0];
                    dr["recibo"] = ds.Tables.Contains("infRec") && ds.Tables["infRec"].Columns.Contains("nRec") && ds.Tables["infRec"].Rows.Count > 0
                        ? ds.Tables["infRec"].Rows[0]["nRec"].ToString() : string.Empty;
                    Table_recibo.Rows.Add(dr);
                }
            }
            grid_recibo.DataSource = Table_recibo;
        }

        /// <summary>
        /// Notas que voltaram com erro: arquivos da pasta nota_eletronica\erros\notas (número da
        /// nota nas posições 25 a 33 do nome, como em monta_grid) com o motivo do banco
        /// (motivo_erro_retorno_nfe). A grade lê as colunas nota, motivo e nome_arq nessa ordem.
        /// </summary>
        private void monta_grid_nota_erros()
        {
            Table_nota_erros.Clear();
            string pasta = AppDomain.CurrentDomain.BaseDirectory + "nota_eletronica\\erros\\notas";
            if (Directory.Exists(pasta))
            {
                foreach (string arquivo in Directory.GetFiles(pasta))
                {
                    string nome = Path.GetFileName(arquivo);
                    DataRow dr = Table_nota_erros.NewRow();
                    string numero = nome.Length >= 34 ? nome.Substring(25, 9) : Path.GetFileNameWithoutExtension(nome);
                    int nota_;
                    dr["nota"] = int.TryParse(numero, out nota_) ? nota_.ToString() : numero;
                    DataRow[] linha = int.TryParse(numero, out nota_) ? dts3.nota.Select("nota = " + nota_) : new DataRow[0];
                    dr["motivo"] = linha.Length > 0 ? linha[0]["motivo_erro_retorno_nfe"].ToString() : string.Empty;
                    dr["nome_arq"] = nome;
                    Table_nota_erros.Rows.Add(dr);
                }
            }
            grid_notas_erros.DataSource = Table_nota_erros;
        }
    }
}
