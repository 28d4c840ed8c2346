/*
 * Talks to the SEFAZ CT-e web services and produces the DACTE. Every sending method first makes
 * sure the certificate and the UF code are loaded through ColocaConfigClassCTe. Sending a CT-e is
 * a two-step protocol: EnviaCTeSefaz posts the signed file from cte\envio as a lot and records the
 * receipt on the nota row. ConsultaProtocolo then polls with that receipt and, for each authorized
 * CT-e, stores the protocol and writes the cteProc file. Events and inutilizações are built,
 * signed with the same certificate and posted through servico_sefaz, with their XML saved under
 * cte. Separately, ImportarXML reads a CT-e file into DadosCTe, and MontaDanfe feeds that to the
 * report along with the barcode text built from the key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// CT-e: leitura de um XML de CT-e, o DACTE, o código de barras da chave e os eventos junto à
    /// SEFAZ (cancelamento 110111 e carta de correção 110110). Os XMLs dos eventos e das respostas
    /// ficam em cte\eventos na pasta do programa.
    /// </summary>
    public class conhecimento_eletronico
    {
        /// <summary>
        /// Passed to servico_sefaz.Enviar for every event, both cancellations and correction
        /// letters.
        /// </summary>
        private const string WSDL_EVENTO = "http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento";
        /// <summary>
        /// One version value is used everywhere: the versao attribute of each root element,
        /// detEvento's versaoEvento and the version passed to Enviar.
        /// </summary>
        private const string VERSAO = "3.00";

        /// <summary>Itens da carta de correção (grupo, campo, tag, atual, alterar, item, tagGrupo).</summary>
        public DataTable dtItensCorrecao = new DataTable("dtItensCorrecao");

        /// <summary>Se a última carta de correção foi registrada pela SEFAZ.</summary>
        public bool sucesso_carta_correcao;

        /// <summary>Número e chave do CT-e em envio.</summary>
        public int conhecimento_gerando;
        /// <summary>
        /// EnviaCTeSefaz finds its file only through this key, so it must be set before that call.
        /// </summary>
        public string chave_acesso = "";

        /// <summary>Id da última inutilização (nome do arquivo de retorno) e o XML assinado enviado.</summary>
        public string chave_inutilizacao = "";
        public string vXMLStringAssinado = "";

        /// <summary>
        /// Null until ColocaConfigClassCTe runs. Each public method that signs or sends loads it
        /// lazily, and that same call also sets cUF.
        /// </summary>
        private X509Certificate2 certificado;
        /// <summary>
        /// Starts at 2 and is changed only by CancelarCTe. Later events, receipt queries and
        /// inutilizações on this instance send whatever value the last cancellation set.
        /// </summary>
        private int ambiente = 2;
        /// <summary>
        /// Stays 0 until ColocaConfigClassCTe runs, and it is written only together with the
        /// certificate.
        /// </summary>
        private int cUF;

        public conhecimento_eletronico()
        {
            // item is the only int column. Its null values print as an empty string, which is what
            // evento checks before adding nroItemAlterado.
            foreach (string c in new[] { "grupo", "campo", "tag", "atual", "alterar", "item", "tagGrupo" })
                dtItensCorrecao.Columns.Add(c, c == "item" ? typeof(int) : typeof(string));
        }

        /// <summary>Prepara o certificado, o ambiente (configuração do CT-e) e a UF do emitente.</summary>
        public void ColocaConfigClassCTe()
        {
            // Reuses the NF-e certificate lookup from monta_nfe.
            certificado = new monta_nfe().pega_certificado();
            // When a company has several addresses, the one with the lowest tipo_endereco supplies
            // the state. With no address at all, CodigoUF receives "".
            DataTable dt = new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(
                "SELECT de.estado FROM diversos_enderecos de WHERE de.empresa_id = @empresa ORDER BY de.tipo_endereco LIMIT 1",
                new NpgsqlParameter("empresa", Mestre.Properties.Settings.Default.SettingEmpresa))).Tables[0];
            cUF = servico_sefaz.CodigoUF(dt.Rows.Count > 0 ? dt.Rows[0]["estado"].ToString() : "");
        }

        /// <summary>Cancela o CT-e (evento 110111) com o protocolo de autorização e a justificativa.</summary>
        public void CancelarCTe(string chave, string justificativa, string protocolo, int ambiente_)
        {
            // Stored before sending because EnviaEvento writes tpAmb from the field, and the value
            // stays for later calls on this instance.
            ambiente = ambiente_;
            if (certificado == null)
                ColocaConfigClassCTe();
            string det = "<evCancCTe><descEvento>Cancelamento</descEvento><nProt>" + Esc(protocolo) + "</nProt><xJust>" + Esc(justificativa) + "</xJust></evCancCTe>";
            // A cancellation is always sent as sequence 1. Exceptions are not caught in this
            // method and reach the caller.
            XmlDocument retorno = EnviaEvento(chave, 1, "110111", det, Mestre.Properties.Settings.Default.SettingCnpj);
            string cStat = servico_sefaz.Valor(retorno, "cStat");
            string motivo = servico_sefaz.Valor(retorno, "xMotivo");
            // Only the statuses 135 and 136 mark the nota row with status false; any other status
            // leaves the row unchanged and shows a warning.
            if (cStat == "135" || cStat == "136")
            {
                new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                    "UPDATE nota SET status = false WHERE empresa_id = @empresa AND nfe_chave_acesso = @chave",
                    new NpgsqlParameter("empresa", Mestre.Properties.Settings.Default.SettingEmpresa), new NpgsqlParameter("chave", chave)));
                MessageBox.Show("CT-e cancelado!\n" + cStat + " - " + motivo, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("O cancelamento não foi aceito!\n" + cStat + " - " + motivo, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Envia um evento do CT-e. Para a carta de correção (110110) os itens vêm de
        /// dtItensCorrecao; sucesso_carta_correcao diz se a SEFAZ registrou o evento.
        /// </summary>
        public void evento(string chave, int sequencia, string tipo_evento, string mensagem, string cnpj, string protocolo)
        {
            // Cleared first so that a refusal or an exception leaves it false. It is set for any
            // event type, cancellations included, not only for correction letters.
            sucesso_carta_correcao = false;
            try
            {
                if (certificado == null)
                    ColocaConfigClassCTe();
                string det;
                if (tipo_evento == "110110")
                {
                    det = "<evCCeCTe><descEvento>Carta de Correcao</descEvento>";
                    // Each row produces one infCorrecao, in table order. An empty table gives a
                    // letter with only descEvento and xCondUso.
                    foreach (DataRow r in dtItensCorrecao.Rows)
                    {
                        det += "<infCorrecao><grupoAlterado>" + Esc(r["tagGrupo"].ToString()) + "</grupoAlterado><campoAlterado>" + Esc(r["tag"].ToString()) +
                               "</campoAlterado><valorAlterado>" + Esc(r["alterar"].ToString()) + "</valorAlterado>";
                        // Rows whose item is null or blank omit nroItemAlterado.
                        if (!string.IsNullOrWhiteSpace(r["item"].ToString()))
                            det += "<nroItemAlterado>" + Esc(r["item"].ToString()) + "</nroItemAlterado>";
                        det += "</infCorrecao>";
                    }
                    // This fixed condition-of-use text is sent unchanged in every correction
                    // letter.
                    det += "<xCondUso>A Carta de Correcao e disciplinada pelo Art. 58-B do CONVENIO/SINIEF 06/89: Fica permitida a utilizacao de carta de correcao, " +
                           "para regularizacao de erro ocorrido na emissao de documentos fiscais relativos a prestacao de servico de transporte, desde que o erro nao " +
                           "esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, " +
                           "valor da prestacao;II - a correcao de dados cadastrais que implique mudanca do emitente, tomador, remetente ou do destinatario;III - a data de " +
                           "emissao ou de saida.</xCondUso></evCCeCTe>";
                }
                else if (tipo_evento == "110111")
                    det = "<evCancCTe><descEvento>Cancelamento</descEvento><nProt>" + Esc(protocolo) + "</nProt><xJust>" + Esc(mensagem) + "</xJust></evCancCTe>";
                else
                    throw new Exception("Evento " + tipo_evento + " não suportado.");

                XmlDocument retorno = EnviaEvento(chave, sequencia, tipo_evento, det, cnpj);
                string cStat = servico_sefaz.Valor(retorno, "cStat");
                sucesso_carta_correcao = cStat == "135" || cStat == "136";
                if (!sucesso_carta_correcao)
                    MessageBox.Show("O evento não foi registrado!\n" + cStat + " - " + servico_sefaz.Valor(retorno, "xMotivo"), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao enviar o evento!\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private XmlDocument EnviaEvento(string chave, int sequencia, string tipo_evento, string detalhe, string cnpj)
        {
            // Example: a cancellation with sequence 1 gives "ID110111" followed by the 44-digit
            // key and "01", which is 54 characters. The same id also names the element that gets
            // signed.
            string id = "ID" + tipo_evento + chave + sequencia.ToString("00");
            string xml = "<eventoCTe xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"" + VERSAO + "\"><infEvento Id=\"" + id + "\">" +
                         "<cOrgao>" + cUF + "</cOrgao><tpAmb>" + ambiente + "</tpAmb><CNPJ>" + utilitarios.RetornaNumeros(cnpj) + "</CNPJ>" +
                         "<chCTe>" + Esc(chave) + "</chCTe><dhEvento>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhEvento>" +
                         "<tpEvento>" + tipo_evento + "</tpEvento><nSeqEvento>" + sequencia + "</nSeqEvento>" +
                         "<detEvento versaoEvento=\"" + VERSAO + "\">" + detalhe + "</detEvento></infEvento></eventoCTe>";
            XmlDocument doc = new XmlDocument();
            // Whitespace is preserved before loading so the signature covers the exact text that
            // is later saved and sent.
            doc.PreserveWhitespace = true;
            doc.LoadXml(xml);
            servico_sefaz.Assinar(doc, "infEvento", certificado);

            // The signed request is saved before it is sent, so the request file exists even if
            // the send throws. The response is saved only after a reply arrives. Resending the
            // same key, type and sequence overwrites both files.
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cte", "eventos");
            Directory.CreateDirectory(pasta);
            doc.Save(Path.Combine(pasta, chave + "-" + tipo_evento + "-" + sequencia + "-ped-eve.xml"));

            XmlDocument retorno = servico_sefaz.Enviar("CTeRecepcaoEvento", WSDL_EVENTO, "cte", cUF.ToString(), VERSAO, doc, certificado);
            retorno.Save(Path.Combine(pasta, chave + "-" + tipo_evento + "-" + sequencia + "-eve.xml"));
            return retorno;
        }

        private static string Esc(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        /// <summary>
        /// Builds the path to a subfolder of cte in the program folder and creates it if it is
        /// missing; CreateDirectory does nothing when the folder already exists.
        /// </summary>
        private static string Pasta(string nome)
        {
            string p = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cte", nome);
            Directory.CreateDirectory(p);
            return p;
        }

        /// <summary>
        /// The setting is read on each use, so a changed company applies to the next query.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Envia o CT-e conhecimento_gerando (arquivo cte\envio\&lt;chave&gt;-cte.xml, assinado aqui se
        /// ainda não estiver) num lote; o recibo e o lote ficam na nota (recibo_nfe, lote_nfe) para
        /// ConsultaProtocolo.
        /// </summary>
        public void EnviaCTeSefaz()
        {
            if (certificado == null)
                ColocaConfigClassCTe();
            // The file name depends only on chave_acesso; conhecimento_gerando appears only in the
            // error message and as idLote.
            string arquivo = Path.Combine(Pasta("envio"), chave_acesso + "-cte.xml");
            if (!File.Exists(arquivo))
                throw new Exception("Arquivo do CT-e " + conhecimento_gerando + " não encontrado: " + arquivo);
            XmlDocument cte = new XmlDocument();
            cte.PreserveWhitespace = true;
            cte.Load(arquivo);
            // Any element named Signature counts as already signed, and such a file is sent as it
            // is. Otherwise the file is signed and saved back, so ConsultaProtocolo later reads
            // the signed version.
            if (cte.GetElementsByTagName("Signature").Count == 0)
            {
                servico_sefaz.Assinar(cte, "infCte", certificado);
                cte.Save(arquivo);
            }
            // Kept in the public field so the caller can read the signed XML that was sent.
            vXMLStringAssinado = cte.DocumentElement.OuterXml;
            XmlDocument lote = new XmlDocument();
            // The lot wraps the CTe root element as text, and idLote is the number in
            // conhecimento_gerando.
            lote.LoadXml("<enviCTe xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"" + VERSAO + "\"><idLote>" + conhecimento_gerando + "</idLote>" + vXMLStringAssinado + "</enviCTe>");
            XmlDocument retorno = servico_sefaz.Enviar("CTeRecepcao", "http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcao", "cte", cUF.ToString(), VERSAO, lote, certificado);
            // The response is saved before the status check, so a refused lot still leaves its
            // -rec.xml file behind.
            retorno.Save(Path.Combine(Pasta("retorno"), chave_acesso + "-rec.xml"));
            string cStat = servico_sefaz.Valor(retorno, "cStat");
            // Any status other than 103 throws before the nota row is touched, so no receipt is
            // recorded for a lot that was not received.
            if (cStat != "103")
                throw new Exception("Lote do CT-e não recebido: " + cStat + " - " + servico_sefaz.Valor(retorno, "xMotivo"));
            // The receipt (nRec) and the lot number are stored on the nota row; ConsultaProtocolo
            // later takes them as its recibo and lote arguments.
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE nota SET recibo_nfe = @recibo, lote_nfe = @lote WHERE empresa_id = @empresa AND nfe_chave_acesso = @chave",
                new NpgsqlParameter("recibo", servico_sefaz.Valor(retorno, "nRec")), new NpgsqlParameter("lote", conhecimento_gerando.ToString()),
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("chave", chave_acesso)));
        }

        /// <summary>
        /// Consulta o recibo do lote. Quando o lote já foi processado devolve true; com o CT-e
        /// autorizado (100) grava o protocolo na nota e o cteProc em cte\enviados\aaaamm.
        /// </summary>
        public bool ConsultaProtocolo(string recibo, int lote)
        {
            if (certificado == null)
                ColocaConfigClassCTe();
            XmlDocument cons = new XmlDocument();
            // tpAmb comes from the ambiente field: 2, unless an earlier cancellation on this
            // instance changed it.
            cons.LoadXml("<consReciCTe xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"" + VERSAO + "\"><tpAmb>" + ambiente + "</tpAmb><nRec>" + Esc(recibo) + "</nRec></consReciCTe>");
            XmlDocument retorno = servico_sefaz.Enviar("CTeRetRecepcao", "http://www.portalfiscal.inf.br/cte/wsdl/CteRetRecepcao", "cte", cUF.ToString(), VERSAO, cons, certificado);
            string cStatLote = servico_sefaz.Valor(retorno, "cStat");
            // A false return means the caller should query again later. Every other lot status
            // returns true, even when the reply holds no protCTe.
            if (cStatLote == "105")
                return false; // lote em processamento
            XmlNodeList prot = retorno.GetElementsByTagName("protCTe");
            foreach (XmlNode p in prot)
            {
                XmlElement inf = (XmlElement)((XmlElement)p).GetElementsByTagName("infProt")[0];
                string chave = inf.GetElementsByTagName("chCTe")[0].InnerText;
                string cStat = inf.GetElementsByTagName("cStat")[0].InnerText;
                // CT-es in the lot with any status other than 100 are skipped without a message,
                // so only authorized ones get a protocol and a file.
                if (cStat != "100")
                    continue;
                string nProt = inf.GetElementsByTagName("nProt")[0].InnerText;
                new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                    "UPDATE nota SET protocolo_nfe = @protocolo, status = true WHERE empresa_id = @empresa AND nfe_chave_acesso = @chave",
                    new NpgsqlParameter("protocolo", nProt), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("chave", chave)));
                // The key is taken from the protocol, not from chave_acesso, so every CT-e in the
                // lot finds its own file in cte\envio.
                string arquivo = Path.Combine(Pasta("envio"), chave + "-cte.xml");
                string cteAssinado = "";
                // When the signed file is missing, the cteProc holds only the protCTe.
                if (File.Exists(arquivo))
                {
                    // o CT-e assinado sem a sua declaração XML (que vem "UTF-8" ou "utf-8"), como está
                    XmlDocument assinado = new XmlDocument { PreserveWhitespace = true };
                    assinado.Load(arquivo);
                    cteAssinado = assinado.DocumentElement.OuterXml;
                }
                // cte\enviados\<CNPJ da empresa>\aaaamm, a pasta que o monitor (Cp_02_00) lista
                string pasta = Path.Combine(Pasta("enviados"), Mestre.Properties.Settings.Default.SettingCnpj, DateTime.Now.ToString("yyyyMM"));
                Directory.CreateDirectory(pasta);
                // The cteProc is written as a declaration, the root element, the signed CTe and
                // then the protCTe. WriteAllText without an encoding writes UTF-8 with no
                // byte-order mark, which matches the declaration.
                File.WriteAllText(Path.Combine(pasta, chave + "-procCTe.xml"),
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><cteProc xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"" + VERSAO + "\">" + cteAssinado + p.OuterXml + "</cteProc>");
            }
            return true;
        }

        /// <summary>
        /// Inutiliza a faixa de números do CT-e (série da nota "inicio"); a resposta fica em
        /// cte\retorno\&lt;chave_inutilizacao&gt;.inu_cte.xml.
        /// </summary>
        public void inutilizacao(string inicio, string fim, string justificativa)
        {
            if (certificado == null)
                ColocaConfigClassCTe();
            // Only the digits of the CNPJ are kept, padded on the left to 14.
            string cnpj = utilitarios.RetornaNumeros(Mestre.Properties.Settings.Default.SettingCnpj).PadLeft(14, '0');
            // The series comes from the most recent nota row (highest record_id) whose number is
            // inicio. Convert.ToInt32 throws when inicio is not numeric.
            DataTable dt = new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(
                "SELECT serie FROM nota WHERE empresa_id = @empresa AND nota = @nota ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", Convert.ToInt32(inicio)))).Tables[0];
            // A missing row, a null series or a series with no digits all fall back to "1".
            string serie = dt.Rows.Count > 0 && dt.Rows[0]["serie"] != DBNull.Value ? utilitarios.RetornaNumeros(dt.Rows[0]["serie"].ToString()) : "1";
            if (serie.Length == 0)
                serie = "1";
            // Example: with series "1", inicio "15" and fim "20", the parts are the two-digit cUF,
            // 14 CNPJ digits, "57", "001", "000000015" and "000000020", which makes 39 characters.
            chave_inutilizacao = cUF.ToString("00") + cnpj + "57" + serie.PadLeft(3, '0') + inicio.PadLeft(9, '0') + fim.PadLeft(9, '0');
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            // nCTIni and nCTFin are sent as typed, without padding, and ano is the last two digits
            // of the current year.
            doc.LoadXml("<inutCTe xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"" + VERSAO + "\"><infInut Id=\"ID" + chave_inutilizacao + "\"><tpAmb>" + ambiente +
                        "</tpAmb><xServ>INUTILIZAR</xServ><cUF>" + cUF + "</cUF><ano>" + DateTime.Now.ToString("yy") + "</ano><CNPJ>" + cnpj + "</CNPJ><mod>57</mod><serie>" +
                        serie + "</serie><nCTIni>" + inicio + "</nCTIni><nCTFin>" + fim + "</nCTFin><xJust>" + Esc(justificativa) + "</xJust></infInut></inutCTe>");
            servico_sefaz.Assinar(doc, "infInut", certificado);
            vXMLStringAssinado = doc.DocumentElement.OuterXml;
            XmlDocument retorno = servico_sefaz.Enviar("CTeInutilizacao", "http://www.portalfiscal.inf.br/cte/wsdl/CteInutilizacao", "cte", cUF.ToString(), VERSAO, doc, certificado);
            // The SEFAZ status is neither checked nor returned; the only record of the result is
            // this saved file.
            retorno.Save(Path.Combine(Pasta("retorno"), chave_inutilizacao + ".inu_cte.xml"));
        }

        /// <summary>
        /// Lê um XML de CT-e (cteProc ou CTe) e devolve seus dados; importou_sucesso diz se deu certo.
        /// </summary>
        public DadosCTe ImportarXML(string arquivo)
        {
            DadosCTe d = new DadosCTe();
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch any DTD or external resource named in
                // the file.
                doc.XmlResolver = null;
                doc.Load(arquivo);
                // v returns the text of the first element with that tag anywhere in the document,
                // or "". That is why tags repeated in several groups, like CNPJ, go through vEm
                // instead.
                Func<string, string> v = nome => { XmlNodeList l = doc.GetElementsByTagName(nome); return l.Count > 0 ? l[0].InnerText : ""; };
                // vEm looks only at the direct children of the first pai element. Example: a
                // remetente with only a CPF gives "" + CPF, which is the CPF.
                Func<string, string, string> vEm = (pai, nome) =>
                {
                    XmlNodeList l = doc.GetElementsByTagName(pai);
                    if (l.Count == 0) return "";
                    foreach (XmlNode n in l[0].ChildNodes) if (n.LocalName == nome) return n.InnerText;
                    return "";
                };
                XmlNodeList inf = doc.GetElementsByTagName("infCte");
                // The "CTe" prefix of the Id attribute is removed, leaving only the key digits; a
                // missing infCte leaves the key empty.
                d.chave_acesso = inf.Count > 0 ? ((XmlElement)inf[0]).GetAttribute("Id").Replace("CTe", "") : "";
                d.versaoXML = inf.Count > 0 ? ((XmlElement)inf[0]).GetAttribute("versao") : "";
                d.numero_cte = v("nCT");
                d.serie = v("serie");
                // When both CFOP and natOp are missing, the field becomes "-".
                d.cfop = v("CFOP") + "-" + v("natOp");
                d.data_emissao = v("dhEmi");
                d.cidade_inicio = v("xMunIni") + " - " + v("UFIni");
                d.cidade_fim = v("xMunFim") + " - " + v("UFFim");
                d.tipo_servico = v("tpServ");
                d.finalidade = v("tpCTe");
                d.tomador = v("toma");
                d.valor_prest_servico = v("vTPrest");
                d.valor_receber = v("vRec");
                d.cod_situacao_trib = v("CST");
                d.valorBase = v("vBC");
                d.aliquota_icms = v("pICMS");
                d.valor_icms = v("vICMS");
                d.valor_red_base = v("pRedBC");
                d.produto_predominante = v("proPred");
                d.valor_mercadoria = v("vCarga");
                d.rntrc = v("RNTRC");
                d.observacao = v("xObs");
                d.protocolo_nfe = v("nProt");
                d.situacao = v("xMotivo");
                d.status = v("cStat");
                d.id_emitente = vEm("emit", "CNPJ");
                d.id_remetente = vEm("rem", "CNPJ") + vEm("rem", "CPF");
                d.id_destinatario = vEm("dest", "CNPJ") + vEm("dest", "CPF");
                d.id_expedidor = vEm("exped", "CNPJ") + vEm("exped", "CPF");
                d.id_recebedor = vEm("receb", "CNPJ") + vEm("receb", "CPF");

                d.dtNotas.Columns.Add("chave", typeof(string));
                // Every element named chave anywhere in the document becomes one row of dtNotas.
                foreach (XmlNode n in doc.GetElementsByTagName("chave"))
                    d.dtNotas.Rows.Add(n.InnerText);
                d.dtQtdCarga.Columns.Add("unidade", typeof(string));
                d.dtQtdCarga.Columns.Add("tipo_medida", typeof(string));
                d.dtQtdCarga.Columns.Add("quantidade", typeof(string));
                foreach (XmlNode n in doc.GetElementsByTagName("infQ"))
                {
                    string cUnid = "", tpMed = "", qCarga = "";
                    foreach (XmlNode f in n.ChildNodes)
                    {
                        if (f.LocalName == "cUnid") cUnid = f.InnerText;
                        if (f.LocalName == "tpMed") tpMed = f.InnerText;
                        if (f.LocalName == "qCarga") qCarga = f.InnerText;
                    }
                    d.dtQtdCarga.Rows.Add(cUnid, tpMed, qCarga);
                }
                // Success requires only a key read from infCte. A well-formed XML without it
                // returns false without any message.
                d.importou_sucesso = d.chave_acesso.Length > 0;
            }
            catch (Exception ex)
            {
                d.importou_sucesso = false;
                MessageBox.Show("Não foi possível ler o XML do CT-e!\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return d;
        }

        /// <summary>DACTE dos dados informados (orientacao 0 retrato, 1 paisagem); "logo" põe o logotipo da empresa.</summary>
        public ReportDocument MontaDanfe(int orientacao, bool logo, DadosCTe dados)
        {
            DataSet ds = new DataSet("cte");
            DataTable cab = new DataTable("cte");
            List<object> valores = new List<object>();
            // Columns and values are added in the same loop, so they stay aligned whatever order
            // GetFields returns. Only string fields become columns; the bool and the tables are
            // left out.
            foreach (System.Reflection.FieldInfo f in typeof(DadosCTe).GetFields())
            {
                if (f.FieldType == typeof(string))
                {
                    cab.Columns.Add(f.Name, typeof(string));
                    valores.Add(f.GetValue(dados));
                }
            }
            cab.Rows.Add(valores.ToArray());
            ds.Tables.Add(cab);
            foreach (DataTable t in new[] { dados.dtNotas, dados.dtMotorista, dados.dtQtdCarga, dados.dtSeguro, dados.dtVeicPrincipal })
            {
                DataTable c = t.Copy();
                // A table that has no name, or whose name is already taken in ds, is renamed
                // "tabela" plus the current table count. Example: with three tables already in ds,
                // it becomes "tabela3".
                c.TableName = string.IsNullOrEmpty(t.TableName) || ds.Tables.Contains(t.TableName) ? "tabela" + ds.Tables.Count : t.TableName;
                ds.Tables.Add(c);
            }
            if (logo)
            {
                // The empresa_parametro rows selected by the fixed item filter are added only when
                // logo is true.
                DataTable l = new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT * FROM empresa_parametro WHERE empresa_id = @empresa AND item = 48",
                    new NpgsqlParameter("empresa", Mestre.Properties.Settings.Default.SettingEmpresa))).Tables[0].Copy();
                l.TableName = "empresa_parametro";
                ds.Tables.Add(l);
            }
            ReportDocument rel = new ReportDocument();
            // Only orientacao 1 loads the landscape report; any other value loads the portrait
            // one.
            rel.Load(Path.Combine(Application.StartupPath, "relatorios", orientacao == 1 ? "dacte_paisagem.rpt" : "dacte_retrato.rpt"));
            rel.SetDataSource(ds);
            // The barcode text reaches the report through its codigo_barras parameter, not through
            // the dataset.
            rel.DataDefinition.ParameterFields["codigo_barras"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(monta_codigo_barras(dados.chave_acesso)));
            return rel;
        }

        /// <summary>DACTE de um CT-e lido de XML (ImportarXML).</summary>
        public ReportDocument MontaDacteXML(int orientacao, bool logo, DadosCTe dados)
        {
            // Shares MontaDanfe's logic, so a CT-e read from XML and one built by other code
            // produce the same report.
            return MontaDanfe(orientacao, logo, dados);
        }

        /// <summary>
        /// A chave de acesso (44 dígitos) como texto para a fonte de código de barras Code 128
        /// conjunto C: caractere de início, pares de dígitos, dígito verificador e parada.
        /// </summary>
        public string monta_codigo_barras(string chave)
        {
            // Non-digits are removed and an odd length gets a leading zero, so the digits always
            // split into pairs: "123" becomes "0123".
            string numeros = utilitarios.RetornaNumeros(chave);
            if (numeros.Length % 2 == 1)
                numeros = "0" + numeros;
            if (numeros.Length == 0)
                return "";
            // Example: for "12345678" the pairs are 12, 34, 56 and 78. The sum is 105 + 12·1 +
            // 34·2 + 56·3 + 78·4 = 665, and 665 % 103 = 47 is the check value.
            int soma = 105; // início C
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(Caractere128(105));
            for (int i = 0; i < numeros.Length; i += 2)
            {
                int valor = Convert.ToInt32(numeros.Substring(i, 2), CultureInfo.InvariantCulture);
                // Each pair is weighted by its 1-based position, and the start value counts once
                // with no weight.
                soma += valor * (i / 2 + 1);
                sb.Append(Caractere128(valor));
            }
            sb.Append(Caractere128(soma % 103));
            sb.Append(Caractere128(106)); // parada
            return sb.ToString();
        }

        private static char Caractere128(int valor)
        {
            // Zero maps to a fixed character; every other value is shifted into the range the font
            // uses. For example, the check value 47 becomes char 79, and the start (105) and stop
            // (106) become chars 205 and 206.
            return valor == 0 ? (char)194 : (valor < 95 ? (char)(valor + 32) : (char)(valor + 100));
        }
    }
}
