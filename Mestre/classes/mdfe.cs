/*
 * Builds, signs and sends cargo manifests and their events to the SEFAZ web services, and builds
 * the report for a manifest. CriaXML reads the Md_01_00 screen and the company row, works out the
 * access key and sets chave_acesso, mdfe_gerando and path_arq. EnviaMDFeSefaz and MontaDanfe read
 * those fields later, so CriaXML(true) must run first on the same instance. Cancelling and closing
 * go through Evento, and a successful send or event updates the stored status through
 * AtualizaSituacao. Requests, responses and errors are written to folders under the program
 * directory, which Pasta creates on demand.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// MDF-e (manifesto de documentos fiscais): monta o XML do manifesto da tela Md_01_00, envia,
    /// consulta, cancela e encerra junto à SEFAZ e monta o DAMDFE. Arquivos em mdfe\envio,
    /// mdfe\retorno e mdfe\erros na pasta do programa.
    /// </summary>
    public class mdfe
    {
        /// <summary>
        /// Used as the layout version, the modal and event version, and the version passed to
        /// servico_sefaz.Enviar.
        /// </summary>
        private const string VERSAO = "3.00";
        private const string NS = "http://www.portalfiscal.inf.br/mdfe";

        /// <summary>Chave e número do manifesto em trabalho; caminho do XML gerado.</summary>
        public string chave_acesso = "";
        /// <summary>
        /// Holds the manifest number when no screen is open; CriaXML overwrites it, and
        /// EnviaMDFeSefaz uses it to update the status row.
        /// </summary>
        public int mdfe_gerando;
        public string path_arq = "";

        /// <summary>
        /// Stays empty with the parameterless constructor; CodigoUFEmitente then reads the state
        /// from the company row.
        /// </summary>
        private readonly string uf_emitente = "";

        public mdfe()
        {
        }

        /// <param name="uf">UF do emitente (ex.: "SP").</param>
        public mdfe(string uf)
        {
            uf_emitente = (uf ?? "").Trim();
        }

        private static string Pasta(string nome)
        {
            // CreateDirectory does nothing when the folder already exists, so every call returns a
            // usable path.
            string p = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mdfe", nome);
            Directory.CreateDirectory(p);
            return p;
        }

        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Sigla da UF pelo código IBGE (ex.: "35" → "SP").</summary>
        public string BuscaSiglaEstado(string codigo)
        {
            return servico_sefaz.SiglaUF(codigo);
        }

        private DataRow Emitente()
        {
            // Selects the diversos row whose record_id equals the configured company, and throws
            // when there is none.
            DataTable dt = new sql_padrao1().CarregaDiversos(" AND d.record_id = @id", new System.Collections.Generic.List<string> { "1" }, new NpgsqlParameter("id", Empresa));
            if (dt.Rows.Count == 0)
                throw new Exception("Dados da empresa (emitente) não encontrados!");
            return dt.Rows[0];
        }

        /// <summary>
        /// Returns the first listed column that exists and is not null, so tables that spell a
        /// column differently, such as "uf" or "UF", both work; otherwise it returns "".
        /// </summary>
        private static string Campo(DataRow r, params string[] nomes)
        {
            foreach (string n in nomes)
                if (r.Table.Columns.Contains(n) && r[n] != DBNull.Value)
                    return r[n].ToString().Trim();
            return "";
        }

        /// <summary>O código de um item de combo "01 - Truck" (os dois primeiros caracteres), ou o padrão.</summary>
        private static string Codigo(string item, string padrao)
        {
            // "01 - Truck" gives "01"; null, empty or one-character text gives the default.
            return (item ?? "").Trim().Length >= 2 ? item.Trim().Substring(0, 2) : padrao;
        }

        private static string Inteiro(string texto)
        {
            double d;
            // Parses with the current culture and rounds to even, so "2,5" or "2.5" can give "2",
            // and text that does not parse gives "0".
            return double.TryParse((texto ?? "").Trim(), out d) ? Math.Round(d).ToString("0") : "0";
        }

        private static string Esc(string s)
        {
            // Replaces the XML special characters so that free text cannot break the hand-built
            // XML; null becomes "".
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        /// <summary>
        /// Monta o XML do manifesto com os dados da tela Md_01_00 (emitente, carregamento,
        /// percurso, descarregamento com os documentos, condutores, lacres) e devolve o caminho
        /// do arquivo (gravado quando "cria_arquivo"). A falta de um dado obrigatório vai para a
        /// lista de erros da tela.
        /// </summary>
        public string CriaXML(bool cria_arquivo)
        {
            // The screen is null when Md_01_00 is not open; the manifest then carries only the
            // company data and no municipalities, vehicle or documents.
            nota.Md_01_00 tela = nota.Md_01_00.md_01_00;
            DataRow emit = Emitente();
            string uf = Campo(emit, "estado");
            int cUF = servico_sefaz.CodigoUF(uf);
            int numero = tela != null ? tela.numero_mdfe : mdfe_gerando;
            string cnpj = utilitarios.RetornaNumeros(Campo(emit, "cgc_cic"));
            // A stored code is padded to 8 and cut to 8 digits; otherwise number 123 gives
            // "00000123".
            string codigo = tela != null && !string.IsNullOrEmpty(tela.codigo_numerico) ? tela.codigo_numerico.PadLeft(8, '0').Substring(0, 8) : numero.ToString().PadLeft(8, '0');
            DateTime agora = DateTime.Now;

            // Made of 43 digits: 2 for the state, 4 for yyMM, 14 for the CNPJ, 2 for the model, 3
            // for the series, 9 for the number, 1 for the emission type and 8 for the code. The
            // model, series and type match the values written in ide.
            string chave43 = cUF.ToString("00") + agora.ToString("yyMM") + cnpj.PadLeft(14, '0') + "58" + "001" + numero.ToString().PadLeft(9, '0') + "1" + codigo;
            string chave = chave43 + DigitoChave(chave43);
            // Stored before the XML is finished because the file name, the events and the report
            // all use this key.
            chave_acesso = chave;
            mdfe_gerando = numero;

            StringBuilder x = new StringBuilder();
            x.Append("<MDFe xmlns=\"" + NS + "\"><infMDFe versao=\"" + VERSAO + "\" Id=\"MDFe" + chave + "\">");
            x.Append("<ide><cUF>" + cUF + "</cUF><tpAmb>" + Ambiente() + "</tpAmb><tpEmit>1</tpEmit><mod>58</mod><serie>1</serie><nMDF>" + numero + "</nMDF>");
            // cDV is the 44th character, the check digit appended above; dhEmi carries the local
            // UTC offset, such as -03:00.
            x.Append("<cMDF>" + codigo + "</cMDF><cDV>" + chave.Substring(43) + "</cDV><modal>1</modal><dhEmi>" + agora.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhEmi>");
            x.Append("<tpEmis>1</tpEmis><procEmi>0</procEmi><verProc>Mestre</verProc><UFIni>" + uf + "</UFIni>");
            string uf_fim = uf;
            if (tela != null)
            {
                // UFFim is the state of the first unloading row, or the company's state when there
                // is no unloading row.
                if (tela.dtLocDesc.Rows.Count > 0)
                    uf_fim = Campo(tela.dtLocDesc.Rows[0], "uf", "UF");
                x.Append("<UFFim>" + Esc(uf_fim) + "</UFFim>");
                // InserirErro only records the problem on the screen; the XML is still built and
                // returned.
                if (tela.dtLocCarr.Rows.Count == 0)
                    tela.InserirErro("Informe o município de carregamento.", null, null, null, null);
                foreach (DataRow r in tela.dtLocCarr.Rows)
                    x.Append("<infMunCarrega><cMunCarrega>" + Esc(Campo(r, "codigo_municipio")) + "</cMunCarrega><xMunCarrega>" + Esc(Campo(r, "cidade")) + "</xMunCarrega></infMunCarrega>");
                foreach (DataRow r in tela.dtUFPercurso.Rows)
                    x.Append("<infPercurso><UFPer>" + Esc(Campo(r, "uf", "UF")) + "</UFPer></infPercurso>");
            }
            else
                x.Append("<UFFim>" + uf + "</UFFim>");
            x.Append("</ide>");

            x.Append("<emit><CNPJ>" + cnpj + "</CNPJ><IE>" + Esc(utilitarios.RetornaNumeros(Campo(emit, "inscricao_estadual"))) + "</IE><xNome>" + Esc(Campo(emit, "nome")) + "</xNome>");
            x.Append("<enderEmit><xLgr>" + Esc(Campo(emit, "endereco")) + "</xLgr><nro>" + Esc(Campo(emit, "numero_imovel")) + "</nro><xBairro>" + Esc(Campo(emit, "bairro")) + "</xBairro>");
            x.Append("<cMun>" + Esc(Campo(emit, "codigo_municipio")) + "</cMun><xMun>" + Esc(Campo(emit, "cidade")) + "</xMun><CEP>" + utilitarios.RetornaNumeros(Campo(emit, "cep")) + "</CEP><UF>" + uf + "</UF></enderEmit></emit>");

            x.Append("<infModal versaoModal=\"" + VERSAO + "\"><rodo>");
            if (tela != null)
            {
                foreach (DataRow r in tela.dtCiot.Rows)
                    x.Append("<infANTT><infCIOT><CIOT>" + Esc(Campo(r, "ciot")) + "</CIOT><CNPJ>" + Esc(utilitarios.RetornaNumeros(Campo(r, "cnpj"))) + "</CNPJ></infCIOT></infANTT>");
                x.Append("<veicTracao>");
                if (tela.txtCodIntRodo.Text.Trim().Length > 0)
                    x.Append("<cInt>" + Esc(tela.txtCodIntRodo.Text.Trim()) + "</cInt>");
                x.Append("<placa>" + Esc(tela.txtPlacaRodo.Text.Trim().ToUpper()) + "</placa><tara>" + Inteiro(tela.txtTaraRodo.Text) + "</tara><capKG>" + Inteiro(tela.txtCapRodo.Text) +
                         "</capKG><capM3>" + Inteiro(tela.txtCapm3Rodo.Text) + "</capM3>");
                foreach (DataRow r in tela.dtCondutor.Rows)
                    x.Append("<condutor><xNome>" + Esc(Campo(r, "xNome", "xnome")) + "</xNome><CPF>" + Esc(utilitarios.RetornaNumeros(Campo(r, "CPF", "cpf"))) + "</CPF></condutor>");
                if (tela.dtCondutor.Rows.Count == 0)
                    tela.InserirErro("Informe o condutor do veículo.", null, null, null, null);
                // Falls back to "01" and "00" when the combos hold fewer than two characters, and
                // to the company's state unless the vehicle state is exactly two characters.
                x.Append("<tpRod>" + Esc(Codigo(tela.cbTipoRodado.Text, "01")) + "</tpRod><tpCar>" + Esc(Codigo(tela.cbTipoCarroceria.Text, "00")) + "</tpCar><UF>" +
                         Esc(tela.cbUFVeiculo.Text.Trim().Length == 2 ? tela.cbUFVeiculo.Text.Trim() : uf) + "</UF>");
                x.Append("</veicTracao>");
                foreach (DataRow r in tela.dtReboque.Rows)
                    x.Append("<veicReboque><cInt>" + Esc(Campo(r, "cInt")) + "</cInt><placa>" + Esc(Campo(r, "placa")) + "</placa><tara>" + Esc(Campo(r, "tara")) +
                             "</tara><capKG>" + Esc(Campo(r, "capKG")) + "</capKG><tpCar>" + Esc(Campo(r, "tpCar")) + "</tpCar><UF>" + Esc(Campo(r, "UF", "uf")) + "</UF></veicReboque>");
            }
            x.Append("</rodo></infModal>");

            x.Append("<infDoc>");
            int qtd = 0;
            if (tela != null)
            {
                // Every unloading municipality receives every document row, and qtd counts each
                // repetition; 2 municipalities and 3 valid keys give qNFe 6.
                foreach (DataRow d in tela.dtLocDesc.Rows)
                {
                    x.Append("<infMunDescarga><cMunDescarga>" + Esc(Campo(d, "codigo_municipio")) + "</cMunDescarga><xMunDescarga>" + Esc(Campo(d, "cidade")) + "</xMunDescarga>");
                    foreach (DataRow doc in tela.dtMDFeDocs.Rows)
                    {
                        // Keeps only the digits of the first of these columns that is present;
                        // anything that is not 44 digits long is skipped silently.
                        string ch = utilitarios.RetornaNumeros(Campo(doc, "chave", "chMDFe", "descricao"));
                        if (ch.Length != 44)
                            continue;
                        qtd++;
                        // Characters 20 and 21 are the model field, in the same place where this
                        // class writes its own model; "57" is written as infCTe and any other
                        // model as infNFe.
                        x.Append(ch.Substring(20, 2) == "57" ? "<infCTe><chCTe>" + ch + "</chCTe></infCTe>" : "<infNFe><chNFe>" + ch + "</chNFe></infNFe>");
                    }
                    x.Append("</infMunDescarga>");
                }
                if (tela.dtLocDesc.Rows.Count == 0)
                    tela.InserirErro("Informe o município de descarregamento.", null, null, null, null);
            }
            x.Append("</infDoc>");
            // Load value, unit and quantity are fixed; only the document count varies.
            x.Append("<tot><qNFe>" + qtd + "</qNFe><vCarga>0.00</vCarga><cUnid>01</cUnid><qCarga>0.0000</qCarga></tot>");
            if (tela != null)
                foreach (DataRow r in tela.dtLacres.Rows)
                    x.Append("<lacres><nLacre>" + Esc(Campo(r, "nLacre")) + "</nLacre></lacres>");
            x.Append("</infMDFe></MDFe>");

            // path_arq is set even when no file is written, so later calls may point to a file
            // that does not exist.
            path_arq = Path.Combine(Pasta("envio"), chave + "-mdfe.xml");
            if (cria_arquivo)
            {
                XmlDocument xml = new XmlDocument();
                // Loading the text throws on malformed XML before anything is saved.
                xml.LoadXml(x.ToString());
                xml.Save(path_arq);
            }
            if (tela != null)
                tela.MeuXML = x.ToString();
            return path_arq;
        }

        private static string DigitoChave(string chave43)
        {
            // Weights 2 to 9 run from the rightmost digit and then restart; for "12", 2×2 + 1×3 =
            // 7, 7 mod 11 = 7, and the digit is 11 − 7 = 4. Remainders 0 and 1 give 0.
            int peso = 2, soma = 0;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return (resto < 2 ? 0 : 11 - resto).ToString();
        }

        private int Ambiente()
        {
            // Reads the stored configuration XML; a missing row or any value other than "1" gives
            // 2.
            DataTable d = new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(
                "SELECT descricao FROM nota_calculos WHERE tipo_nota = 11 AND numero = 51 AND empresa_id = @empresa",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            if (d.Rows.Count == 0)
                return 2;
            XmlDocument xml = new XmlDocument();
            // With no resolver, the stored XML cannot pull in external resources while it is
            // parsed.
            xml.XmlResolver = null;
            xml.LoadXml(d.Rows[0]["descricao"].ToString());
            XmlNode n = xml.SelectSingleNode("/configuracoes/parametros/ambiente");
            return n != null && n.InnerText.Trim() == "1" ? 1 : 2;
        }

        private X509Certificate2 Certificado()
        {
            return new monta_nfe().pega_certificado();
        }

        private int CodigoUFEmitente()
        {
            return servico_sefaz.CodigoUF(uf_emitente.Length > 0 ? uf_emitente : Campo(Emitente(), "estado"));
        }

        /// <summary>Assina e envia o manifesto (path_arq); true quando autorizado (cStat 100).</summary>
        public bool EnviaMDFeSefaz()
        {
            X509Certificate2 cert = Certificado();
            XmlDocument doc = new XmlDocument();
            // Whitespace must be kept when signing, because reformatting the signed element would
            // change its digest.
            doc.PreserveWhitespace = true;
            doc.Load(path_arq);
            servico_sefaz.Assinar(doc, "infMDFe", cert);
            // Overwrites the file with the signed version, so the next send or report reads the
            // signed XML.
            doc.Save(path_arq);

            XmlDocument retorno = servico_sefaz.Enviar("MDFeRecepcaoSinc", "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoSinc", "mdfe",
                CodigoUFEmitente().ToString(), VERSAO, doc, cert);
            // The response is saved whatever its status, to help diagnose rejections.
            retorno.Save(Path.Combine(Pasta("retorno"), chave_acesso + "-pro-rec.xml"));
            string cStat = servico_sefaz.Valor(retorno, "cStat");
            // On rejection the status row is left unchanged and the reason goes to an error file
            // and a warning box.
            if (cStat != "100")
            {
                File.WriteAllText(Path.Combine(Pasta("erros"), chave_acesso + "-err.txt"), cStat + " - " + servico_sefaz.Valor(retorno, "xMotivo"));
                MessageBox.Show("MDF-e não autorizado!\n" + cStat + " - " + servico_sefaz.Valor(retorno, "xMotivo"), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            AtualizaSituacao(mdfe_gerando, 3);
            // o manifesto autorizado (mdfeProc: MDF-e assinado e protocolo) fica com o manifesto e na pasta que o monitor lista
            string proc = "<mdfeProc xmlns=\"" + NS + "\" versao=\"" + VERSAO + "\">" + doc.DocumentElement.OuterXml + retorno.GetElementsByTagName("protMDFe")[0].OuterXml + "</mdfeProc>";
            // Authorized files are grouped into one subfolder per year and month.
            string pasta = Path.Combine(Pasta("enviados"), DateTime.Now.ToString("yyyyMM"));
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, chave_acesso + "-procMDFe.xml"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + proc);
            // The same tipo_nota 12 row that holds the status also receives the full mdfeProc
            // text.
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE nota_calculos SET descricao = @proc WHERE empresa_id = @empresa AND tipo_nota = 12 AND numero = @numero",
                new NpgsqlParameter("proc", proc), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", mdfe_gerando)));
            return true;
        }

        /// <summary>Consulta a situação do manifesto; a resposta fica em mdfe\retorno\&lt;chave&gt;-sit.xml.</summary>
        public void Consulta(string chave)
        {
            XmlDocument doc = new XmlDocument();
            // The state code sent to Enviar is the first two digits of the key.
            doc.LoadXml("<consSitMDFe xmlns=\"" + NS + "\" versao=\"" + VERSAO + "\"><tpAmb>" + Ambiente() + "</tpAmb><xServ>CONSULTAR</xServ><chMDFe>" + Esc(chave) + "</chMDFe></consSitMDFe>");
            XmlDocument retorno = servico_sefaz.Enviar("MDFeConsulta", "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta", "mdfe",
                chave.Substring(0, 2), VERSAO, doc, Certificado());
            // PadLeft(15) leaves a 44-digit key unchanged; only shorter text is padded with zeros.
            retorno.Save(Path.Combine(Pasta("retorno"), chave.PadLeft(15, '0') + "-sit.xml"));
        }

        /// <summary>Situação do serviço da SEFAZ (cStat - xMotivo).</summary>
        public string consulta_status(int tipo, int ambiente, int cUF)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<consStatServMDFe xmlns=\"" + NS + "\" versao=\"" + VERSAO + "\"><tpAmb>" + ambiente + "</tpAmb><xServ>STATUS</xServ></consStatServMDFe>");
            XmlDocument retorno = servico_sefaz.Enviar("MDFeStatusServico", "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico", "mdfe",
                cUF.ToString(), VERSAO, doc, Certificado());
            return servico_sefaz.Valor(retorno, "cStat") + " - " + servico_sefaz.Valor(retorno, "xMotivo");
        }

        /// <summary>Cancela o manifesto autorizado (evento 110111) com a justificativa.</summary>
        public void cancelar_mdfe(int ambiente, int numero, string chave, string protocolo, string justificativa, int sequencia)
        {
            string det = "<evCancMDFe><descEvento>Cancelamento</descEvento><nProt>" + Esc(protocolo) + "</nProt><xJust>" + Esc(justificativa) + "</xJust></evCancMDFe>";
            // A sequence of zero or less is sent as 1; the status becomes 2 only when the event is
            // registered.
            if (Evento(ambiente, chave, "110111", Math.Max(1, sequencia), det))
                AtualizaSituacao(numero, 2);
        }

        /// <summary>Encerra o manifesto (evento 110112) no município do emitente.</summary>
        public void encerrar_mdfe(int ambiente, int numero, string chave, string protocolo, string x, int sequencia)
        {
            DataRow emit = Emitente();
            // The closing date is today, and the state and municipality are always the company's
            // own, not the screen's.
            string det = "<evEncMDFe><descEvento>Encerramento</descEvento><nProt>" + Esc(protocolo) + "</nProt><dtEnc>" + DateTime.Today.ToString("yyyy-MM-dd") +
                         "</dtEnc><cUF>" + servico_sefaz.CodigoUF(Campo(emit, "estado")) + "</cUF><cMun>" + Esc(Campo(emit, "codigo_municipio")) + "</cMun></evEncMDFe>";
            if (Evento(ambiente, chave, "110112", Math.Max(1, sequencia), det))
                AtualizaSituacao(numero, 4);
        }

        private bool Evento(int ambiente, string chave, string tipo, int sequencia, string detalhe)
        {
            X509Certificate2 cert = Certificado();
            string cnpj = utilitarios.RetornaNumeros(Mestre.Properties.Settings.Default.SettingCnpj);
            // Builds the event Id from "ID", the 6-digit event type, the 44-digit key and a
            // 2-digit sequence, so sequence 1 becomes "01".
            string id = "ID" + tipo + chave + sequencia.ToString("00");
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            // The CNPJ comes from the settings, not from the company row that CriaXML uses.
            doc.LoadXml("<eventoMDFe xmlns=\"" + NS + "\" versao=\"" + VERSAO + "\"><infEvento Id=\"" + id + "\"><cOrgao>" + chave.Substring(0, 2) + "</cOrgao><tpAmb>" + ambiente +
                        "</tpAmb><CNPJ>" + cnpj + "</CNPJ><chMDFe>" + Esc(chave) + "</chMDFe><dhEvento>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") +
                        "</dhEvento><tpEvento>" + tipo + "</tpEvento><nSeqEvento>" + sequencia + "</nSeqEvento><detEvento versaoEvento=\"" + VERSAO + "\">" + detalhe +
                        "</detEvento></infEvento></eventoMDFe>");
            servico_sefaz.Assinar(doc, "infEvento", cert);
            doc.Save(Path.Combine(Pasta("envio"), chave + "-" + tipo + "-ped-eve.xml"));
            XmlDocument retorno = servico_sefaz.Enviar("MDFeRecepcaoEvento", "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento", "mdfe",
                chave.Substring(0, 2), VERSAO, doc, cert);
            retorno.Save(Path.Combine(Pasta("retorno"), chave + "-" + tipo + "-eve.xml"));
            string cStat = servico_sefaz.Valor(retorno, "cStat");
            // Only status 135 or 136 counts as success; any other status still shows its reason
            // and returns false.
            bool ok = cStat == "135" || cStat == "136";
            MessageBox.Show((ok ? "Evento registrado: " : "Evento não registrado: ") + cStat + " - " + servico_sefaz.Valor(retorno, "xMotivo"),
                "Atenção!", MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            return ok;
        }

        /// <summary>Situação do manifesto gravado (nota_calculos.percentual: 1 salvo, 2 cancelado, 3 autorizado, 4 encerrado).</summary>
        private void AtualizaSituacao(int numero, int situacao)
        {
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE nota_calculos SET percentual = @situacao WHERE empresa_id = @empresa AND tipo_nota = 12 AND numero = @numero",
                new NpgsqlParameter("situacao", (double)situacao), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero)));
        }

        /// <summary>DAMDFE do manifesto em path_arq (orientacao 1 retrato, 2 paisagem, 3 simplificado).</summary>
        public ReportDocument MontaDanfe(int orientacao)
        {
            DataSet ds = new DataSet("mdfe");
            // A missing file leaves the DataSet empty, and the report still loads and binds with
            // no data.
            if (!string.IsNullOrEmpty(path_arq) && File.Exists(path_arq))
                ds.ReadXml(path_arq);
            ReportDocument rel = new ReportDocument();
            // Any orientation other than 2 or 3 selects the portrait layout.
            rel.Load(Path.Combine(Application.StartupPath, "relatorios", orientacao == 2 ? "damdfe_paisagem.rpt" : orientacao == 3 ? "damdfe_simplificado.rpt" : "damdfe_retrato.rpt"));
            rel.SetDataSource(ds);
            // Both parameters come from chave_acesso, which is empty unless CriaXML has run on
            // this instance.
            rel.DataDefinition.ParameterFields["chave"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(chave_acesso));
            rel.DataDefinition.ParameterFields["codigo_barras"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(new conhecimento_eletronico().monta_codigo_barras(chave_acesso)));
            return rel;
        }
    }
}
