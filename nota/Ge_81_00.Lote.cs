using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace nota
{
    public partial class Ge_81_00
    {
        /// <summary>
        /// Enviar lote: as notas marcadas (integra) da pasta de envio vão num lote, numerado pela primeira nota; o
        /// recibo volta em nota_eletronica\retorno (lote-rec.xml) e aparece na grade de recibos.
        /// </summary>
        private void btn_enviarLote_Click(object sender, EventArgs e)
        {
            grid_arqLote.EndEdit();
            StringBuilder xml = new StringBuilder();
            int lote = 0;
            foreach (DataRow dr in Table_lote.Rows)
            {
                if (!(bool)dr["integra"])
                    continue;
                string conteudo = nf_e.XmlToString(nf_e.vPastaXMLEnvio + "\\" + dr["nome_arq"].ToString());
                xml.Append(conteudo.Substring(Math.Max(0, conteudo.IndexOf("<NFe"))));
                if (lote == 0)
                    lote = Convert.ToInt32(dr["nota"]);
            }
            if (lote == 0)
            {
                MessageBox.Show("Marque as notas que vão no lote!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;
            nf_e.Recepcao(xml.ToString(), lote, "Ge_81_00");
            monta_grid();
            monta_grid_recibo();
            consistencia();
        }

        /// <summary>Status: a situação do serviço da SEFAZ autorizadora.</summary>
        private void btn_status_Click(object sender, EventArgs e)
        {
            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;
            MessageBox.Show(nf_e.VerStatusServico(), "STATUS DO SERVIÇO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Status SCAN: a situação do serviço de contingência (tipo de emissão 3).</summary>
        private void btn_status_scan_Click(object sender, EventArgs e)
        {
            int tipo = nf_e.TpEmis;
            nf_e.TpEmis = 3;
            try
            {
                btn_status_Click(sender, e);
            }
            finally
            {
                nf_e.TpEmis = tipo;
            }
        }

        /// <summary>
        /// O protocolo (protNFe) de uma nota na resposta do recibo, da consulta dos lotes e da NF-e do pedido (Ge_79_00):
        /// autorizada (100), a nota recebe o protocolo (nota.protocolo_nfe) e vira procNFe na pasta de enviadas do mês;
        /// rejeitada, fica com o motivo. Devolve o infProt.
        /// </summary>
        internal XmlElement RegistraProtocolo(XmlNode prot)
        {
            XmlElement inf = (XmlElement)((XmlElement)prot).GetElementsByTagName("infProt")[0];
            string chave = inf.GetElementsByTagName("chNFe")[0].InnerText;
            string cStat = inf.GetElementsByTagName("cStat")[0].InnerText;
            if (cStat == "100")
            {
                sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                    "UPDATE nota SET protocolo_nfe = @protocolo, motivo_erro_retorno_nfe = '' WHERE empresa_id = @empresa AND uso = 6 AND nfe_chave_acesso = @chave",
                    new Npgsql.NpgsqlParameter("protocolo", inf.GetElementsByTagName("nProt")[0].InnerText),
                    new Npgsql.NpgsqlParameter("empresa", Empresa), new Npgsql.NpgsqlParameter("chave", chave)));
                estrutura_retorno = prot.OuterXml;
                montaXLM_enviados_protocolo(nf_e.vPastaXMLEnviados + "\\" + DateTime.Now.ToString("yyyyMM"), chave, false);
            }
            else
                sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                    "UPDATE nota SET motivo_erro_retorno_nfe = @motivo WHERE empresa_id = @empresa AND uso = 6 AND nfe_chave_acesso = @chave",
                    new Npgsql.NpgsqlParameter("motivo", cStat + " - " + inf.GetElementsByTagName("xMotivo")[0].InnerText),
                    new Npgsql.NpgsqlParameter("empresa", Empresa), new Npgsql.NpgsqlParameter("chave", chave)));
            return inf;
        }

        /// <summary>
        /// Consultar lotes: pergunta o recibo de cada lote da grade; cada nota autorizada (100) recebe o protocolo
        /// (nota.protocolo_nfe) e vira procNFe na pasta de enviadas; as rejeitadas ficam com o motivo. O resultado de
        /// cada nota aparece na grade das notas do recibo.
        /// </summary>
        private void btn_consultar_proc_lotes_Click(object sender, EventArgs e)
        {
            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;
            Table_retorno_recibo.Clear();
            foreach (DataRow lote in Table_recibo.Select())
            {
                string recibo = lote["recibo"].ToString();
                if (recibo.Length == 0)
                    continue;
                nf_e.RetRecepcao(recibo);
                string arquivo = nf_e.vPastaXMLRetorno + "\\" + recibo + "-pro-rec.xml";
                if (!File.Exists(arquivo))
                    continue;
                XmlDocument doc = new XmlDocument();
                doc.Load(arquivo);
                XmlNodeList protocolos = doc.GetElementsByTagName("protNFe");
                if (protocolos.Count == 0)
                    continue; // lote ainda em processamento
                foreach (XmlNode prot in protocolos)
                {
                    XmlElement inf = RegistraProtocolo(prot);
                    string chave = inf.GetElementsByTagName("chNFe")[0].InnerText;
                    DataRow dr = Table_retorno_recibo.NewRow();
                    dr["nota"] = chave.Length == 44 ? Convert.ToInt32(chave.Substring(25, 9)).ToString() : chave;
                    dr["motivo"] = inf.GetElementsByTagName("cStat")[0].InnerText + " - " + inf.GetElementsByTagName("xMotivo")[0].InnerText;
                    Table_retorno_recibo.Rows.Add(dr);
                }
                // o lote respondido sai da grade de recibos
                File.Delete(arquivo);
                File.Delete(nf_e.vPastaXMLRetorno + "\\" + lote["lote"].ToString() + "-rec.xml");
            }
            grid_recibo_notas.DataSource = Table_retorno_recibo;
            label_proc_lote.Text = Table_retorno_recibo.Rows.Count + " nota(s) processada(s)";
            monta_grid_recibo();
        }
    }
}
