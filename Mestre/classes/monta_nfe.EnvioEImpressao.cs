/*
 * Builds and delivers the fiscal documents for the invoice numbered nota_gerando and the reports
 * around it. For NF-e/NFC-e, EnviarNotaSefaz loads the certificate, environment and UF, then
 * MontaXMLNFe reads the note through DadosNota, writes the XML and stores chave_acesso; the signed
 * XML is saved and handed to the nota_eletronica classes, with NFC-e also polling the receipt and
 * writing the nfeProc itself. The DANFE and order reports load a .rpt from the program's
 * relatorios folder and bind DataSets whose table names the reports expect. E-mail, cancellation
 * and the SAT library check are separate entry points sharing the certificate and settings
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>monta_nfe: e-mail da nota, SEFAZ (envio e cancelamento), DANFEs, relatório do pedido e SAT.</summary>
    public partial class monta_nfe
    {
        #region E-mail

        /// <summary>Corpo do e-mail da nota (HTML), com a mensagem e a assinatura da empresa.</summary>
        public string MontaMensagem(string mensagem)
        {
            // An empty company name is used when the main form instance is not set.
            string empresa = Mestre.Ge_00_00.mestre != null ? Mestre.Ge_00_00.mestre.nome_empresa : "";
            // The message is HTML-encoded before newlines become <br>, so the inserted tags stay
            // as markup while any '<' or '&' typed by the user shows as text; null becomes an
            // empty paragraph.
            return "<html><body><p>" + System.Net.WebUtility.HtmlEncode(mensagem ?? "").Replace("\n", "<br>") +
                   "</p><p>" + System.Net.WebUtility.HtmlEncode(empresa) + "</p></body></html>";
        }

        /// <summary>
        /// Manda a nota por e-mail (servidor SMTP da configuração) de "remetente" para os endereços
        /// de "destinatarios" (separados por ';' ou ','), com os arquivos anexos. Falha: mostra o
        /// motivo e devolve false. O envio fica no log da empresa com a tela que o pediu.
        /// </summary>
        public bool EnviarEmail(string remetente, string destinatarios, string assunto, string corpo, string[] anexos, string formulario)
        {
            // Any failure (invalid sender, no valid recipient, SMTP error) lands in the catch, so
            // the log entry is written only after a successful send.
            try
            {
                // Disposing the message also disposes the attachments, releasing the files opened
                // for them.
                using (MailMessage email = new MailMessage())
                {
                    // A malformed sender address throws here and is reported through the catch.
                    email.From = new MailAddress(remetente);
                    foreach (string d in (destinatarios ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                        if (utilitarios.ValidaEmail(d))
                            email.To.Add(d.Trim());
                    // Raised only when every address was rejected, so the user sees this text in
                    // the error box.
                    if (email.To.Count == 0)
                        throw new Exception("O cliente não tem e-mail válido para receber a nota.");
                    email.Subject = assunto;
                    email.Body = corpo;
                    email.IsBodyHtml = true;
                    email.BodyEncoding = Encoding.UTF8;
                    // Null, empty or missing attachment paths are skipped rather than failing the
                    // send.
                    foreach (string arquivo in anexos ?? new string[0])
                        if (!string.IsNullOrEmpty(arquivo) && File.Exists(arquivo))
                            email.Attachments.Add(new Attachment(arquivo));
                    using (SmtpClient smtp = utilitarios.ClienteSmtp())
                        smtp.Send(email);
                }
                // The log gets the attachment paths joined by ';' and the raw recipient string,
                // not the filtered list.
                new log_empresa().Inserir("EMAIL", "nota", nota_gerando, string.Join(";", anexos ?? new string[0]), formulario, destinatarios, assunto);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível enviar o e-mail!\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region SEFAZ

        /// <summary>
        /// O certificado digital da empresa (Settings.certificado_nfe: o assunto ou a impressão
        /// digital), do repositório pessoal do usuário.
        /// </summary>
        public X509Certificate2 pega_certificado()
        {
            // With an empty setting, nome.Length > 0 never holds, so no certificate matches and
            // the exception below is thrown.
            string nome = Mestre.Properties.Settings.Default.certificado_nfe ?? "";
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // The store is closed in finally, including when a match returns from inside the loop.
            try
            {
                // Matches either the exact subject text or the thumbprint, the latter
                // case-insensitively; the first match in store order wins.
                foreach (X509Certificate2 c in store.Certificates)
                    if (nome.Length > 0 && (c.Subject == nome || string.Equals(c.Thumbprint, nome, StringComparison.OrdinalIgnoreCase)))
                        return c;
            }
            finally
            {
                store.Close();
            }
            throw new Exception("Certificado digital '" + nome + "' não encontrado!");
        }

        private int UFEmitente()
        {
            // Picks one address of the company, the one with the lowest tipo_endereco, and turns
            // its state abbreviation into the numeric UF code used in the key and web services.
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT de.estado FROM diversos_enderecos de WHERE de.empresa_id = @empresa ORDER BY de.tipo_endereco LIMIT 1",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            string uf = dt.Rows.Count > 0 ? dt.Rows[0]["estado"].ToString().Trim() : "";
            return servico_sefaz.CodigoUF(uf);
        }

        /// <summary>
        /// Envia à SEFAZ a NF-e nota_gerando: monta o XML da nota (nota, nota_item, emitente e
        /// destinatário), assina, grava na pasta de envio como &lt;chave&gt;-nfe.xml e manda o lote
        /// (número da nota) pela nota_eletronica do módulo de notas.
        /// </summary>
        public void EnviarNotaSefaz(string formulario = "Nt_02_00")
        {
            // Certificate, environment and UF are set before the XML is built because MontaXMLNFe
            // takes the UF and environment, and the same object later sends the batch.
            nota.nota_eletronica nfe = new nota.nota_eletronica("4.00");
            nfe.oCertificado = pega_certificado();
            nfe.vAmbiente = configuracoes.Ambiente_nota;
            nfe.vUF = UFEmitente();
            // MontaXMLNFe also assigns chave_acesso, which the model check and file names below
            // rely on.
            XmlDocument xml = MontaXMLNFe(nfe.vUF, nfe.vAmbiente);
            servico_sefaz.Assinar(xml, "infNFe", nfe.oCertificado);
            // Characters 20–21 of the key are the model, so a key built for model 65 goes down the
            // NFC-e path with the already signed XML.
            if (chave_acesso.Substring(20, 2) == "65")
            {
                // Exceptions from the NFC-e flow propagate to the caller.
                EnviarNFCe(xml, nfe.oCertificado, nfe.vAmbiente, nfe.vUF);
                return;
            }
            Directory.CreateDirectory(nfe.vPastaXMLEnvio);
            string arquivo = Path.Combine(nfe.vPastaXMLEnvio, chave_acesso + "-nfe.xml");
            xml.Save(arquivo);
            // Each calling screen exposes its own static key field; an unknown formulario sets
            // neither.
            if (formulario == "Ge_79_00") nota.Ge_79_00.frmGe_79_00.chave_acesso = chave_acesso;
            // Recepcao move o arquivo enviado pela chave da tela (sem ela ficava na pasta de envio e o monitor o enviava de novo)
            else if (formulario == "Nt_02_00") nota.Nt_02_00.nt_02_00.chave_acesso = chave_acesso;
            nfe.Recepcao(nfe.XmlToString(arquivo), nota_gerando, formulario);
        }

        /// <summary>
        /// NFC-e (modelo 65, da tela Nt_08_00): o lote vai pela nota_eletronica_nfce, o recibo é consultado em seguida e a
        /// nota autorizada (100) recebe o protocolo (nota.protocolo_nfe) e vira nfeProc na pasta de enviadas, onde o monitor
        /// (Nt_04_00) o lê; a rejeitada fica com o motivo.
        /// </summary>
        private void EnviarNFCe(XmlDocument xml, X509Certificate2 certificado, int ambiente, int uf)
        {
            // The NFC-e object gets the same certificate, environment and UF already resolved for
            // the NF-e object.
            nota.nota_eletronica_nfce nfce = new nota.nota_eletronica_nfce();
            nfce.oCertificado = certificado;
            nfce.vAmbiente = ambiente;
            nfce.vUF = uf;
            // The signed XML is written to the NFC-e send folder under the key name, the file
            // Recepcao is expected to pick up.
            string arquivo = Path.Combine(nfce.vPastaXMLEnvio, chave_acesso + "-nfce.xml");
            xml.Save(arquivo);
            // Recepcao acha o arquivo pela chave da tela
            nota.Nt_08_00.nt_08_00.chave_acesso = chave_acesso;
            nfce.Recepcao(nfce.XmlToString(arquivo), nota_gerando, "Nt_08_00");
            // A non-null ErroRetorno means the batch was not accepted, so nothing is consulted or
            // written.
            if (nfce.ErroRetorno != null)
                throw new Exception(nfce.ErroRetorno);
            // The transmission reply must carry a receipt number (nRec); without it the reply's
            // status and reason become the error text.
            XmlDocument ret = new XmlDocument();
            ret.Load(nfce.vArqXMLRetorno);
            string recibo = servico_sefaz.Valor(ret, "nRec");
            if (recibo.Length == 0)
                throw new Exception(servico_sefaz.Valor(ret, "cStat") + " - " + servico_sefaz.Valor(ret, "xMotivo"));
            // RetRecepcao consults the receipt and the file named by vArqXMLRetorno is read again
            // to get the consultation result.
            nfce.RetRecepcao(recibo);
            ret.Load(nfce.vArqXMLRetorno);
            // The first protNFe element is the protocol of this single-note batch; without it the
            // consultation's own status is reported.
            XmlNode prot = ret.GetElementsByTagName("protNFe")[0];
            if (prot == null)
                throw new Exception(servico_sefaz.Valor(ret, "cStat") + " - " + servico_sefaz.Valor(ret, "xMotivo"));
            // The protocol is copied into its own document so the cStat, xMotivo and nProt lookups
            // see only the protocol's fields and not the batch-level ones around it.
            XmlDocument p = new XmlDocument();
            p.LoadXml(prot.OuterXml);
            string cStat = servico_sefaz.Valor(p, "cStat");
            // Only status 100 counts as authorized; any other status is stored on the note as
            // "cStat - xMotivo" before the error is raised.
            if (cStat != "100")
            {
                sql_.RetornaUpdate(comandos_sql.ComParametros("UPDATE nota SET motivo_erro_retorno_nfe = @motivo WHERE empresa_id = @empresa AND nfe_chave_acesso = @chave",
                    new NpgsqlParameter("motivo", cStat + " - " + servico_sefaz.Valor(p, "xMotivo")), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("chave", chave_acesso)));
                throw new Exception(cStat + " - " + servico_sefaz.Valor(p, "xMotivo"));
            }
            // On authorization the protocol number is saved and any earlier rejection reason
            // cleared, matching the row by company and key.
            sql_.RetornaUpdate(comandos_sql.ComParametros("UPDATE nota SET protocolo_nfe = @protocolo, motivo_erro_retorno_nfe = '' WHERE empresa_id = @empresa AND nfe_chave_acesso = @chave",
                new NpgsqlParameter("protocolo", servico_sefaz.Valor(p, "nProt")), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("chave", chave_acesso)));
            // Authorized files go into a yyyyMM subfolder of the sent folder, named like the send
            // file.
            string enviado = Path.Combine(nfce.vPastaXMLEnviados, DateTime.Now.ToString("yyyyMM"), chave_acesso + "-nfce.xml");
            // The nfeProc wrapper joins the signed NFe and the protocol; the protocol's namespace
            // declaration is removed because it inherits the wrapper's, and the file is written as
            // UTF-8 without a byte-order mark.
            File.WriteAllText(enviado, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\">" +
                xml.DocumentElement.OuterXml + prot.OuterXml.Replace(" xmlns=\"http://www.portalfiscal.inf.br/nfe\"", "") + "</nfeProc>", new UTF8Encoding(false));
        }

        /// <summary>
        /// Formats a value with a fixed number of decimals and '.' as separator whatever the
        /// machine culture; null or DBNull gives zero, e.g. (2.5, 2) gives "2.50" and (null, 4)
        /// gives "0.0000".
        /// </summary>
        private static string NumeroXml(object valor, int casas)
        {
            double d = valor == null || valor == DBNull.Value ? 0 : Convert.ToDouble(valor);
            return Math.Round(d, casas).ToString("F" + casas, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A missing column or DBNull reads as 0, so optional item columns can be absent from the
        /// table.
        /// </summary>
        private static double Numero(DataRow r, string coluna)
        {
            return r.Table.Columns.Contains(coluna) && r[coluna] != DBNull.Value ? Convert.ToDouble(r[coluna]) : 0;
        }

        /// <summary>
        /// Tolerates a null row, which is what lets the builder read dest fields when an NFC-e has
        /// no recipient.
        /// </summary>
        private static string Texto(DataRow r, string coluna)
        {
            return r != null && r.Table.Columns.Contains(coluna) && r[coluna] != DBNull.Value ? r[coluna].ToString().Trim() : "";
        }

        /// <summary>
        /// Accents are removed, the text trimmed and XML special characters escaped, so names with
        /// '&amp;' or '&lt;' cannot break the document.
        /// </summary>
        private static string TextoXml(string texto)
        {
            return System.Security.SecurityElement.Escape(utilitarios.RemoverAcentos(texto ?? "").Trim());
        }

        /// <summary>
        /// Check digit of the 43-digit key: digits are weighted 2 to 9 from the right, repeating,
        /// and the sum is taken modulo 11; remainders 0 or 1 give 0, otherwise 11 minus the
        /// remainder. Example "123": 3·2 + 2·3 + 1·4 = 16, 16 % 11 = 5, digit 6.
        /// </summary>
        private static string DigitoChave(string chave43)
        {
            int peso = 2, soma = 0;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return (resto < 2 ? 0 : 11 - resto).ToString();
        }

        /// <summary>
        /// Writes an address group (enderEmit or enderDest) from a registry row, in the fixed
        /// element order below.
        /// </summary>
        private static string Endereco(string grupo, DataRow d)
        {
            StringBuilder x = new StringBuilder();
            // An empty house number is written as "SN".
            x.Append("<" + grupo + "><xLgr>" + TextoXml(Texto(d, "endereco")) + "</xLgr><nro>" + TextoXml(Texto(d, "numero_imovel").Length > 0 ? Texto(d, "numero_imovel") : "SN") + "</nro>");
            // The complement element is left out entirely when empty.
            if (Texto(d, "complemento").Length > 0)
                x.Append("<xCpl>" + TextoXml(Texto(d, "complemento")) + "</xCpl>");
            x.Append("<xBairro>" + TextoXml(Texto(d, "bairro")) + "</xBairro><cMun>" + Texto(d, "codigo_municipio") + "</cMun><xMun>" + TextoXml(Texto(d, "cidade")) + "</xMun>");
            x.Append("<UF>" + Texto(d, "estado") + "</UF><CEP>" + utilitarios.RetornaNumeros(Texto(d, "cep")) + "</CEP><cPais>1058</cPais><xPais>BRASIL</xPais>");
            // The phone goes in only when it has at least six digits after stripping non-digits.
            if (utilitarios.RetornaNumeros(Texto(d, "fone")).Length >= 6)
                x.Append("<fone>" + utilitarios.RetornaNumeros(Texto(d, "fone")) + "</fone>");
            x.Append("</" + grupo + ">");
            return x.ToString();
        }

        /// <summary>O XML (NF-e 4.00, ainda sem assinatura) da nota nota_gerando; acerta chave_acesso.</summary>
        private XmlDocument MontaXMLNFe(int cUF, int ambiente)
        {
            // Model 0 takes the latest note with this number regardless of model.
            DataSet ds = DadosNota(nota_gerando, 0);
            if (ds.Tables["nota"].Rows.Count == 0)
                throw new Exception("Nota " + nota_gerando + " não encontrada!");
            DataRow n = ds.Tables["nota"].Rows[0];
            DataRow emit = ds.Tables["emitente"].Rows.Count > 0 ? ds.Tables["emitente"].Rows[0] : null;
            if (emit == null)
                throw new Exception("Dados do emitente não encontrados!");
            // The recipient table exists only when the note has a cliente_id, so its absence is
            // checked before reading rows.
            DataRow dest = ds.Tables.Contains("destinatario") && ds.Tables["destinatario"].Rows.Count > 0 ? ds.Tables["destinatario"].Rows[0] : null;
            // a NFC-e (modelo 65) vai sem destinatário ao consumidor não identificado
            if (dest == null && Texto(n, "modelo_nota") != "65")
                throw new Exception("Destinatário da nota " + nota_gerando + " não encontrado!");

            // The issuer document is reduced to digits and left-padded to 14, the width the key
            // and the CNPJ element use.
            string cnpj = utilitarios.RetornaNumeros(Texto(emit, "cgc_cic")).PadLeft(14, '0');
            // Series falls back from the note to the configured series and finally to "1".
            string serie = utilitarios.RetornaNumeros(Texto(n, "serie"));
            if (serie.Length == 0)
                serie = utilitarios.RetornaNumeros(configuracoes.Serie_nota);
            if (serie.Length == 0)
                serie = "1";
            // The stored emission date is combined with the current time of day; without a date
            // the current moment is used.
            DateTime emissao = n["data_emissao"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(n["data_emissao"]).Date + DateTime.Now.TimeOfDay;
            // An existing 44-digit key is kept, so sending the same note again reuses its key
            // instead of creating another.
            string chave = utilitarios.RetornaNumeros(chave_acesso);
            if (chave.Length != 44)
            {
                // cNF is an 8-digit code derived from the CNPJ and note number, kept below
                // 100000000 and zero-padded.
                string cNF = (Math.Abs((cnpj + nota_gerando).GetHashCode()) % 100000000).ToString().PadLeft(8, '0');
                // Key layout: UF(2) + yyMM(4) + CNPJ(14) + model(2) + series(3) + number(9) +
                // "1"(1) + cNF(8) = 43 digits, so model sits at 20, cNF at 35 and the check digit
                // at 43 once appended.
                string c43 = cUF.ToString("00") + emissao.ToString("yyMM") + cnpj + (Texto(n, "modelo_nota") == "65" ? "65" : "55") + serie.PadLeft(3, '0') + nota_gerando.ToString().PadLeft(9, '0') + "1" + cNF;
                chave = c43 + DigitoChave(c43);
            }
            chave_acesso = chave;

            string ufEmit = Texto(emit, "estado"), ufDest = Texto(dest, "estado");
            string docDest = utilitarios.RetornaNumeros(Texto(dest, "cgc_cic"));
            // Tax regimes 1 and 2 are treated as Simples, which selects CRT 1 and the ICMSSN102
            // group; otherwise CRT 3 with ICMS00.
            bool simples = configuracoes.Tipo_regime == 1 || configuracoes.Tipo_regime == 2;

            StringBuilder x = new StringBuilder();
            x.Append("<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe" + chave + "\">");
            // cNF is read back from the key so an existing key and the ide group always agree.
            x.Append("<ide><cUF>" + cUF + "</cUF><cNF>" + chave.Substring(35, 8) + "</cNF><natOp>" + TextoXml(Texto(n, "natureza_operacao").Length > 0 ? Texto(n, "natureza_operacao") : Texto(n, "descricao_cfop")) + "</natOp>");
            x.Append("<mod>" + chave.Substring(20, 2) + "</mod><serie>" + Convert.ToInt32(serie) + "</serie><nNF>" + nota_gerando + "</nNF><dhEmi>" + emissao.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhEmi>");
            // idDest: same or unknown state gives 1, "EX" gives 3, any other state 2.
            x.Append("<tpNF>1</tpNF><idDest>" + (ufDest.Length == 0 || ufDest == ufEmit ? "1" : (ufDest == "EX" ? "3" : "2")) + "</idDest><cMunFG>" + Texto(emit, "codigo_municipio") + "</cMunFG>");
            // Configured orientation 1 prints as landscape (tpImp 2), anything else portrait (1).
            x.Append("<tpImp>" + (configuracoes.Orientacao == 1 ? "2" : "1") + "</tpImp><tpEmis>1</tpEmis><cDV>" + chave.Substring(43) + "</cDV><tpAmb>" + ambiente + "</tpAmb>");
            // A CPF recipient (11 digits) marks the sale as to a final consumer.
            x.Append("<finNFe>1</finNFe><indFinal>" + (docDest.Length == 11 ? "1" : "0") + "</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>Mestre</verProc></ide>");

            x.Append("<emit><CNPJ>" + cnpj + "</CNPJ><xNome>" + TextoXml(Texto(emit, "nome")) + "</xNome>");
            if (Texto(emit, "fantasia").Length > 0)
                x.Append("<xFant>" + TextoXml(Texto(emit, "fantasia")) + "</xFant>");
            x.Append(Endereco("enderEmit", emit) + "<IE>" + utilitarios.RetornaNumeros(Texto(emit, "inscricao_estadual")) + "</IE><CRT>" + (simples ? "1" : "3") + "</CRT></emit>");

            // An NF-e always gets a dest group; an NFC-e only when the recipient has a CPF or
            // CNPJ.
            if (Texto(n, "modelo_nota") != "65" || docDest.Length == 11 || docDest.Length == 14)
            {
                // Anything not 11 digits is written as a CNPJ padded to 14.
                x.Append("<dest>" + (docDest.Length == 11 ? "<CPF>" + docDest + "</CPF>" : "<CNPJ>" + docDest.PadLeft(14, '0') + "</CNPJ>"));
                // In environment 2 the recipient name is replaced by the fixed test-environment
                // text.
                x.Append("<xNome>" + (ambiente == 2 ? "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL" : TextoXml(Texto(dest, "nome"))) + "</xNome>" + Endereco("enderDest", dest));
                string ieDest = utilitarios.RetornaNumeros(Texto(dest, "inscricao_estadual"));
                // With a state registration indIEDest is 1 and IE follows; without it 9 and no IE
                // element.
                x.Append("<indIEDest>" + (ieDest.Length > 0 ? "1" : "9") + "</indIEDest>" + (ieDest.Length > 0 ? "<IE>" + ieDest + "</IE>" : ""));
                if (utilitarios.ValidaEmail(Texto(dest, "email")))
                    x.Append("<email>" + TextoXml(Texto(dest, "email")) + "</email>");
                x.Append("</dest>");
            }

            double tBC = 0, tICMS = 0, tBCST = 0, tST = 0, tProd = 0, tFrete = 0, tSeg = 0, tDesc = 0, tIPI = 0, tPIS = 0, tCOFINS = 0, tOutro = 0;
            int item = 0;
            foreach (DataRow i in ds.Tables["nota_item"].Rows)
            {
                item++;
                double q = Numero(i, "quantidade"), u = Numero(i, "unitario");
                // When total_produto is missing or zero the item total is quantity times unit
                // price rounded to cents, e.g. 3 × 1.335 gives 4.01.
                double vProd = Numero(i, "total_produto") > 0 ? Numero(i, "total_produto") : Math.Round(q * u, 2);
                double vFrete = Numero(i, "frete"), vSeg = Numero(i, "seguro"), vDesc = Numero(i, "desconto"), vOutro = Numero(i, "outras_despesas");
                // The item CFOP falls back to the note's CFOP.
                string cfop = utilitarios.RetornaNumeros(Texto(i, "cfop").Length > 0 ? Texto(i, "cfop") : Texto(n, "cfop"));
                x.Append("<det nItem=\"" + item + "\"><prod><cProd>" + TextoXml(Texto(i, "codigo")) + "</cProd><cEAN>SEM GTIN</cEAN><xProd>" + TextoXml(Texto(i, "produto").Length > 0 ? Texto(i, "produto") : Texto(i, "nome")) + "</xProd>");
                // An NCM without exactly eight digits is written as all zeros.
                x.Append("<NCM>" + (utilitarios.RetornaNumeros(Texto(i, "ncm")).Length == 8 ? utilitarios.RetornaNumeros(Texto(i, "ncm")) : "00000000") + "</NCM><CFOP>" + cfop + "</CFOP>");
                x.Append("<uCom>" + TextoXml(Texto(i, "unidade").Length > 0 ? Texto(i, "unidade") : "UN") + "</uCom><qCom>" + NumeroXml(q, 4) + "</qCom><vUnCom>" + NumeroXml(u, 10) + "</vUnCom><vProd>" + NumeroXml(vProd, 2) + "</vProd>");
                x.Append("<cEANTrib>SEM GTIN</cEANTrib><uTrib>" + TextoXml(Texto(i, "unidade").Length > 0 ? Texto(i, "unidade") : "UN") + "</uTrib><qTrib>" + NumeroXml(q, 4) + "</qTrib><vUnTrib>" + NumeroXml(u, 10) + "</vUnTrib>");
                if (vFrete > 0) x.Append("<vFrete>" + NumeroXml(vFrete, 2) + "</vFrete>");
                if (vSeg > 0) x.Append("<vSeg>" + NumeroXml(vSeg, 2) + "</vSeg>");
                if (vDesc > 0) x.Append("<vDesc>" + NumeroXml(vDesc, 2) + "</vDesc>");
                if (vOutro > 0) x.Append("<vOutro>" + NumeroXml(vOutro, 2) + "</vOutro>");
                x.Append("<indTot>1</indTot>" + ExportacaoProduto(item) + VeiculoProduto(i) + "</prod><imposto>");

                string orig = "0";
                string cst = utilitarios.RetornaNumeros(Texto(i, "situacao_tributaria"));
                // With three or more digits the first is the origin and the rest the CST/CSOSN,
                // e.g. "0102" gives origin 0 and CSOSN 102; in the Simples branch a remainder that
                // is not three digits falls back to 102.
                if (cst.Length >= 3) { orig = cst.Substring(0, 1); cst = cst.Substring(1); }
                if (simples)
                    x.Append("<ICMS><ICMSSN102><orig>" + orig + "</orig><CSOSN>" + (cst.Length == 3 ? cst : "102") + "</CSOSN></ICMSSN102></ICMS>");
                else
                {
                    // Only the non-Simples branch adds to the ICMS base and value totals; in
                    // Simples they stay 0.
                    double vBC = Numero(i, "base_icms"), vICMS = Numero(i, "v_icms");
                    x.Append("<ICMS><ICMS00><orig>" + orig + "</orig><CST>00</CST><modBC>3</modBC><vBC>" + NumeroXml(vBC, 2) + "</vBC><pICMS>" + NumeroXml(Numero(i, "icms_percentual"), 4) +
                             "</pICMS><vICMS>" + NumeroXml(vICMS, 2) + "</vICMS></ICMS00></ICMS>");
                    tBC += vBC; tICMS += vICMS;
                }
                tST += Numero(i, "valor_icms_st");
                // The IPI value comes from valor_ipi, or from v_ipi when that is zero, and the
                // group is written only when positive, with the product total as base.
                double vIPI = Numero(i, "valor_ipi") > 0 ? Numero(i, "valor_ipi") : Numero(i, "v_ipi");
                if (vIPI > 0)
                {
                    // The IPI CST defaults to "50" and is left-padded to two digits.
                    x.Append("<IPI><cEnq>999</cEnq><IPITrib><CST>" + (Texto(i, "cst_ipi").Length > 0 ? Texto(i, "cst_ipi").PadLeft(2, '0') : "50") + "</CST><vBC>" + NumeroXml(vProd, 2) +
                             "</vBC><pIPI>" + NumeroXml(Numero(i, "ipi_percentual"), 4) + "</pIPI><vIPI>" + NumeroXml(vIPI, 2) + "</vIPI></IPITrib></IPI>");
                    tIPI += vIPI;
                }
                // PIS and COFINS use the product total as base when positive; otherwise the
                // non-taxed group with CST 07 is written.
                double vPIS = Numero(i, "pis"), vCOFINS = Numero(i, "cofins");
                x.Append(vPIS > 0
                    ? "<PIS><PISAliq><CST>01</CST><vBC>" + NumeroXml(vProd, 2) + "</vBC><pPIS>" + NumeroXml(Numero(i, "aliquota_pis"), 4) + "</pPIS><vPIS>" + NumeroXml(vPIS, 2) + "</vPIS></PISAliq></PIS>"
                    : "<PIS><PISNT><CST>07</CST></PISNT></PIS>");
                x.Append(vCOFINS > 0
                    ? "<COFINS><COFINSAliq><CST>01</CST><vBC>" + NumeroXml(vProd, 2) + "</vBC><pCOFINS>" + NumeroXml(Numero(i, "aliquota_cofins"), 4) + "</pCOFINS><vCOFINS>" + NumeroXml(vCOFINS, 2) + "</vCOFINS></COFINSAliq></COFINS>"
                    : "<COFINS><COFINSNT><CST>07</CST></COFINSNT></COFINS>");
                x.Append("</imposto></det>");
                // Totals are summed from the same rounded item values written above, so the
                // ICMSTot values match the sum of the items.
                tProd += vProd; tFrete += vFrete; tSeg += vSeg; tDesc += vDesc; tOutro += vOutro; tPIS += vPIS; tCOFINS += vCOFINS;
            }
            // A note without items is rejected before the totals group is written.
            if (item == 0)
                throw new Exception("A nota " + nota_gerando + " não tem itens!");

            // Note total = products − discount + ST + freight + insurance + other + IPI, e.g. 100
            // − 10 + 5 + 3 + 0 + 0 + 2 = 100.
            double vNF = tProd - tDesc + tST + tFrete + tSeg + tOutro + tIPI;
            x.Append("<total><ICMSTot><vBC>" + NumeroXml(tBC, 2) + "</vBC><vICMS>" + NumeroXml(tICMS, 2) + "</vICMS><vICMSDeson>0.00</vICMSDeson><vFCP>0.00</vFCP><vBCST>" + NumeroXml(tBCST, 2) +
                     "</vBCST><vST>" + NumeroXml(tST, 2) + "</vST><vFCPST>0.00</vFCPST><vFCPSTRet>0.00</vFCPSTRet><vProd>" + NumeroXml(tProd, 2) + "</vProd><vFrete>" + NumeroXml(tFrete, 2) +
                     "</vFrete><vSeg>" + NumeroXml(tSeg, 2) + "</vSeg><vDesc>" + NumeroXml(tDesc, 2) + "</vDesc><vII>0.00</vII><vIPI>" + NumeroXml(tIPI, 2) + "</vIPI><vIPIDevol>0.00</vIPIDevol><vPIS>" +
                     NumeroXml(tPIS, 2) + "</vPIS><vCOFINS>" + NumeroXml(tCOFINS, 2) + "</vCOFINS><vOutro>" + NumeroXml(tOutro, 2) + "</vOutro><vNF>" + NumeroXml(vNF, 2) + "</vNF></ICMSTot></total>");
            // A null freight responsibility is written as 9.
            x.Append("<transp><modFrete>" + (n["frete_por_conta"] == DBNull.Value ? "9" : Texto(n, "frete_por_conta")) + "</modFrete>" + GrupoTransporte() + "</transp>");
            // Payment is a single entry for the whole note total, type "05" when FormaPagto is 5
            // and "01" otherwise.
            x.Append("<pag><detPag><tPag>" + (configuracoes.FormaPagto == 5 ? "05" : "01") + "</tPag><vPag>" + NumeroXml(vNF, 2) + "</vPag></detPag></pag>");
            // The note's complementary text and the standard message are joined by a space; the
            // group is omitted when both are empty.
            string infCpl = (Texto(n, "info_complementares") + " " + configuracoes.Msg_padrao).Trim();
            if (infCpl.Length > 0)
                x.Append("<infAdic><infCpl>" + TextoXml(infCpl) + "</infCpl></infAdic>");
            x.Append(GrupoExportacao() + "</infNFe></NFe>");

            // The key is saved on the exact row read, by record_id, before the XML is returned, so
            // it is stored even if signing or sending fails afterwards.
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE nota SET nfe_chave_acesso = @chave WHERE record_id = @id",
                new NpgsqlParameter("chave", chave), new NpgsqlParameter("id", Convert.ToInt32(n["record_id"]))));

            XmlDocument doc = new XmlDocument();
            // Whitespace is preserved so the text is kept exactly as built between loading,
            // signing and saving.
            doc.PreserveWhitespace = true;
            doc.LoadXml(x.ToString());
            return doc;
        }

        /// <summary>Cancela a NF-e (evento 110111) com a justificativa informada.</summary>
        public void cancelar_nota(int tipo_emissao, int numero_nota, string chave, string protocolo, string justificativa, int caixa_id)
        {
            // Same setup as sending: certificate, environment and the issuer's UF, then the
            // cancellation event for the given key and authorization protocol, using the CNPJ from
            // the settings.
            nota.nota_eletronica nfe = new nota.nota_eletronica("4.00");
            nfe.oCertificado = pega_certificado();
            nfe.vAmbiente = configuracoes.Ambiente_nota;
            nfe.vUF = UFEmitente();
            nfe.evento(chave, 1, "110111", justificativa, Mestre.Properties.Settings.Default.SettingCnpj, protocolo);
        }

        /// <summary>Cancela a NFC-e (evento 110111) com a justificativa informada.</summary>
        public void cancelar_nfce(int tipo_emissao, int numero_nota, string chave, string protocolo, string justificativa, int caixa_id)
        {
            // Mirrors cancelar_nota with the NFC-e class, which targets the NFC-e services.
            nota.nota_eletronica_nfce nfce = new nota.nota_eletronica_nfce();
            nfce.oCertificado = pega_certificado();
            nfce.vAmbiente = configuracoes.Ambiente_nota;
            nfce.vUF = UFEmitente();
            nfce.evento(chave, 1, "110111", justificativa, Mestre.Properties.Settings.Default.SettingCnpj, protocolo);
        }

        #endregion

        #region DANFE e relatórios

        /// <summary>Os dados da nota (cabeçalho, itens, emitente e destinatário) num DataSet para o relatório.</summary>
        private DataSet DadosNota(int numero, int modelo)
        {
            // Each query result is copied so the table can be added to this DataSet, since a
            // DataTable belongs to only one DataSet; the table names set here are the ones the
            // reports and MontaXMLNFe look up.
            DataSet ds = new DataSet("nota");
            // Model 0 disables the model filter; when the number repeats across records the newest
            // record_id is taken.
            DataTable nota_ = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM nota WHERE empresa_id = @empresa AND nota = @nota AND (@modelo = 0 OR modelo_nota = @modelo) ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero), new NpgsqlParameter("modelo", modelo))).Tables[0].Copy();
            nota_.TableName = "nota";
            ds.Tables.Add(nota_);
            DataTable itens = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM nota_item WHERE empresa_id = @empresa AND nota = @nota AND (@modelo = 0 OR modelo_nota = @modelo) ORDER BY record_id",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero), new NpgsqlParameter("modelo", modelo))).Tables[0].Copy();
            itens.TableName = "nota_item";
            ds.Tables.Add(itens);
            sql_padrao1 padrao = new sql_padrao1();
            // The issuer is the registry entry whose record_id equals the company id.
            DataTable emitente = padrao.CarregaDiversos(" AND d.record_id = @id", new List<string> { "1" }, new NpgsqlParameter("id", Empresa)).Copy();
            emitente.TableName = "emitente";
            ds.Tables.Add(emitente);
            // The recipient table is added only when the note has a client, which is why readers
            // check for its presence.
            if (nota_.Rows.Count > 0 && nota_.Columns.Contains("cliente_id") && nota_.Rows[0]["cliente_id"] != DBNull.Value)
            {
                DataTable destinatario = padrao.CarregaDiversos(" AND d.record_id = @id", new List<string> { "1" },
                    new NpgsqlParameter("id", Convert.ToInt32(nota_.Rows[0]["cliente_id"]))).Copy();
                destinatario.TableName = "destinatario";
                ds.Tables.Add(destinatario);
            }
            return ds;
        }

        /// <summary>
        /// Loads the named layout from the relatorios folder beside the executable and binds the
        /// DataSet; the table names must match those the .rpt was designed with.
        /// </summary>
        private ReportDocument Relatorio(string nome, DataSet ds)
        {
            ReportDocument rel = new ReportDocument();
            rel.Load(Path.Combine(Application.StartupPath, "relatorios", nome + ".rpt"));
            rel.SetDataSource(ds);
            return rel;
        }

        /// <summary>
        /// Any value other than 1 selects portrait.
        /// </summary>
        private static string NomeOrientacao(int orientacao)
        {
            return orientacao == 1 ? "paisagem" : "retrato";
        }

        /// <summary>DANFE da NF-e nota_gerando (orientacao 0 retrato, 1 paisagem).</summary>
        public ReportDocument MontaDanfeVenda(int orientacao)
        {
            return Relatorio("danfe_" + NomeOrientacao(orientacao), DadosNota(nota_gerando, 0));
        }

        /// <summary>DANFE da NFC-e nota_gerando.</summary>
        public ReportDocument MontaDanfeNFCe(int orientacao)
        {
            return Relatorio("danfe_nfce", DadosNota(nota_gerando, 0));
        }

        /// <summary>Extrato do CF-e SAT nota_gerando.</summary>
        public ReportDocument MontaDanfeCFe(int orientacao)
        {
            return Relatorio("extrato_cfe", DadosNota(nota_gerando, 0));
        }

        /// <summary>
        /// Abre (tipo 0 e 1: retrato/paisagem na tela) ou imprime (tipo 2) o DANFE da nota
        /// "numero"; "copias" é o número de vias impressas.
        /// </summary>
        public void CarregarDanfe(int tipo, int numero, int copias)
        {
            // tipo 2 passes through NomeOrientacao as portrait, so printing always uses the
            // portrait layout.
            ReportDocument rel = Relatorio("danfe_" + NomeOrientacao(tipo), DadosNota(numero, 0));
            if (tipo == 2)
            {
                // Each pass prints one copy; copias of 0 or less still prints once.
                for (int i = 0; i < Math.Max(1, copias); i++)
                    rel.PrintToPrinter(1, false, 0, 0);
            }
            else
                relatorios_crystal.AbreTela(rel, true, false);
        }

        /// <summary>
        /// DANFE de uma nota lida de um XML (tabela dtNfe com os dados do arquivo): na tela, ou
        /// impresso direto quando "imprimir".
        /// </summary>
        public void MontaDanfeVendaXML(int orientacao, DataTable dtNfe, bool mostrar, bool imprimir, int tipo_impressao)
        {
            // Only a "nota" table is supplied here, built from the XML-read data instead of the
            // database.
            DataSet ds = new DataSet("nota");
            DataTable t = dtNfe.Copy();
            t.TableName = "nota";
            ds.Tables.Add(t);
            ReportDocument rel = Relatorio("danfe_" + NomeOrientacao(orientacao), ds);
            // Printing happens only when imprimir is set and mostrar is not; otherwise the report
            // opens on screen.
            if (imprimir && !mostrar)
                rel.PrintToPrinter(1, false, 0, 0);
            else
                relatorios_crystal.AbreTela(rel, true, false);
        }

        /// <summary>
        /// Relatório do pedido de venda (uso 1): cabeçalho, itens e parcelas. Na tela quando
        /// "visualizar", senão impresso; tipo_impressora 1 é a impressora não fiscal (cupom).
        /// </summary>
        public void MontaRelPedidoVenda(int pedido, bool visualizar, int vias, bool mostra_valores, int tipo_impressora, bool consignacao)
        {
            // The non-fiscal printer prints the order itself and returns before any report is
            // built; when previewing, the Crystal report is used even for that printer type.
            if (tipo_impressora == 1 && !visualizar)
            {
                new impressoras_nao_fiscais().ImprimePedidoVendaBemaMP4200(pedido);
                return;
            }
            DataSet ds = new DataSet("pedido");
            // Table name and query pairs; the names are what the order reports bind, and all three
            // filter by company, order number and uso 1.
            string[,] consultas =
            {
                { "pedido", "SELECT * FROM pedido WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1" },
                { "pedido_item", "SELECT * FROM pedido_item WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1 ORDER BY record_id" },
                { "caixa_movimento", "SELECT * FROM caixa_movimento WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1 ORDER BY parcela" }
            };
            for (int i = 0; i < consultas.GetLength(0); i++)
            {
                DataTable t = sql_.RetornaDataSet(comandos_sql.ComParametros(consultas[i, 1],
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido))).Tables[0].Copy();
                t.TableName = consultas[i, 0];
                ds.Tables.Add(t);
            }
            ReportDocument rel = Relatorio(consignacao ? "pedido_consignacao" : "pedido_venda", ds);
            // Both layouts must define the mostra_valores and empresa parameters, which are set by
            // name here.
            rel.DataDefinition.ParameterFields["mostra_valores"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mostra_valores));
            rel.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre != null ? Mestre.Ge_00_00.mestre.nome_empresa : ""));
            if (visualizar)
                relatorios_crystal.AbreTela(rel, true, false);
            else
                rel.PrintToPrinter(Math.Max(1, vias), false, 0, 0);
        }

        #endregion

        #region SAT

        /// <summary>
        /// Confere se a biblioteca do aparelho SAT (modelo "numero") está na pasta sat\&lt;numero&gt;
        /// do programa; se não estiver e "baixar", copia do endereço informado (arquivo ou URL).
        /// </summary>
        public bool VerificaDownloadDLLSAT(string numero, string origem, bool baixar)
        {
            // The library lives under sat\<numero> beside the executable, one folder per model.
            string pasta = Path.Combine(Application.StartupPath, "sat", numero);
            string destino = Path.Combine(pasta, "SAT.dll");
            // An existing file is accepted without checking or downloading again.
            if (File.Exists(destino))
                return true;
            if (!baixar || string.IsNullOrWhiteSpace(origem))
                return false;
            // The folder is created first because the download writes straight to the target path;
            // download errors propagate to the caller.
            Directory.CreateDirectory(pasta);
            using (System.Net.WebClient wc = new System.Net.WebClient())
                wc.DownloadFile(origem, destino);
            // The result comes from checking the file again rather than assuming the download
            // succeeded.
            return File.Exists(destino);
        }

        #endregion
    }
}
