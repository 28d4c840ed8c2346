/*
 * Builds the XML of one service receipt (RPS) in the layout picked by the gerador number, or the
 * cancellation request for layout 7, and leaves the text in xml_assinado or a message in msg_erro.
 * cria_xml first normalises its arguments into a private Rps record: fields are trimmed, reduced
 * to digits or cut to one character with defaults, and the service lines are joined into one
 * description. It also looks up the client's municipal code in the cidades table. It then hands
 * the record to Abrasf1, Abrasf2, SaoPaulo or Cancelamento; these share the helpers Tomador, Tag,
 * Valor, Primeiro and Numeros. oCertificado must be set before the call: layout 2 throws without
 * it, and layout 7 is signed by AssinaElemento only when it has a private key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Mestre.classes;
using Npgsql;

namespace nota.classes
{
    /// <summary>
    /// Monta o XML de um RPS (NFS-e) no layout do sistema da prefeitura (GeradorXML, o mesmo que
    /// nota_servico usa no lote): 1 GINFES (ABRASF 1, prefixo tipos:), 2 São Paulo (RPS com a
    /// Assinatura do layout paulistano), 4 Nota Carioca e 5 4R Sistemas (ABRASF 2, Rps /
    /// InfDeclaracaoPrestacaoServico), 6 ISSNet (ABRASF 1, prefixo tc:), 7 Thema, 8 Simpliss e
    /// 9 Itirapina (ABRASF 1 sem prefixo). Com cancelar = true, o 7 monta o pedido de
    /// cancelamento da NFS-e numero_nfse. O texto fica em xml_assinado (o arquivo
    /// nota_servico\envio\N-env-RPS.xml que o lote lê); um problema fica em msg_erro.
    /// </summary>
    public class monta_xml_municipio
    {
        /// <summary>
        /// Signing certificate: required by SaoPaulo, and used by AssinaElemento when it has a
        /// private key.
        /// </summary>
        public X509Certificate2 oCertificado { get; set; }
        /// <summary>
        /// Reset at the start of every cria_xml call; left empty whenever an exception occurs.
        /// </summary>
        public string xml_assinado = "";
        public string msg_erro = "";

        /// <summary>
        /// Invariant culture keeps a point as the decimal separator in the XML whatever the machine
        /// culture is.
        /// </summary>
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// Only part of the arguments reaches the record. Trimmed string arguments must not be
        /// null: a null makes Trim throw, and that exception ends up in msg_erro.
        /// </summary>
        public void cria_xml(string cnpj_prestador, string razao_prestador, string cidade_prestador, string fone_prestador, string im_prestador,
            string serie, string numero_rps, string tipo_rps, DateTime data_emissao, string natureza_tributacao, string operacao,
            string optante_simples, string incentivador_cultural,
            string cnpj_tomador, string nome_tomador, string im_tomador, string endereco_tomador, string numero_tomador,
            string complemento_tomador, string bairro_tomador, string cidade_tomador, string uf_tomador, string cep_tomador,
            string email_tomador, string fone_tomador,
            double valor_servicos, double base_calculo, double valor_liquido, double desconto_incondicionado, double desconto_condicionado,
            double deducoes, double outras_retencoes, double valor_iss, double valor_pis, double valor_cofins, double valor_inss,
            double valor_ir, double valor_csll, double aliquota_iss, double aliquota_pis, double aliquota_cofins, double aliquota_inss,
            double aliquota_ir, double aliquota_csll, string iss_retido, double valor_iss_retido, string status_rps, DataTable itens,
            string codigo_tributacao_municipio, string mensagem_impostos, int rps_substituido, string codigo_municipio_prestacao,
            string codigo_obra, string art, bool tomador_estrangeiro, int gerador, string cnae, int exigibilidade_iss,
            string codigo_municipio_incidencia, string inscricao_estadual, double valor_aprox_tributos,
            double base_iss, double base_irrf, double base_pis, double base_cofins, double base_csll, double base_inss,
            string pais_tomador, bool cancelar, string motivo_cancelamento, string descricao_iss_retido, int numero_nfse,
            DataTable financeiro, string cep_prestacao, string endereco_prestacao, string numero_prestacao, string bairro_prestacao,
            string complemento_prestacao, string cidade_prestacao, string uf_prestacao, DataTable servicos)
        {
            // Clears the results of the previous call so a failed call never leaves older XML
            // behind.
            msg_erro = "";
            xml_assinado = "";
            try
            {
                Rps r = new Rps();
                r.cnpj_prestador = Numeros(cnpj_prestador);
                r.im_prestador = Numeros(im_prestador);
                r.serie = serie.Trim();
                r.numero = Numeros(numero_rps);
                // Keeps the first digit of the type: "1 - RPS" gives "1", and text without digits
                // gives "1".
                r.tipo = string.IsNullOrEmpty(Numeros(tipo_rps)) ? "1" : Numeros(tipo_rps).Substring(0, 1);
                r.tipo_texto = tipo_rps.Trim();
                r.emissao = data_emissao;
                // Primeiro keeps only the first character, so "2 - Não" becomes "2", and blank
                // input takes the default written beside it.
                r.natureza = Primeiro(operacao, "1");
                r.tributacao = Primeiro(natureza_tributacao, "0");
                r.optante = Primeiro(optante_simples, "2");
                r.incentivador = Primeiro(incentivador_cultural, "2");
                // A null or empty status becomes "N"; the builders test only for "C".
                r.status = string.IsNullOrEmpty(status_rps) ? "N" : status_rps;
                r.cnpj_tomador = Numeros(cnpj_tomador);
                r.nome_tomador = nome_tomador.Trim();
                r.im_tomador = Numeros(im_tomador);
                r.endereco_tomador = endereco_tomador.Trim();
                r.numero_tomador = numero_tomador.Trim();
                r.complemento_tomador = complemento_tomador.Trim();
                r.bairro_tomador = bairro_tomador.Trim();
                r.cidade_tomador = cidade_tomador.Trim();
                r.uf_tomador = uf_tomador.Trim();
                r.cep_tomador = Numeros(cep_tomador);
                r.email_tomador = email_tomador.Trim();
                r.fone_tomador = Numeros(fone_tomador);
                r.estrangeiro = tomador_estrangeiro;
                r.valor_servicos = valor_servicos;
                r.base_calculo = base_calculo;
                r.valor_liquido = valor_liquido;
                r.desconto_incondicionado = desconto_incondicionado;
                r.desconto_condicionado = desconto_condicionado;
                r.deducoes = deducoes;
                r.outras_retencoes = outras_retencoes;
                r.valor_iss = valor_iss;
                r.valor_pis = valor_pis;
                r.valor_cofins = valor_cofins;
                r.valor_inss = valor_inss;
                r.valor_ir = valor_ir;
                r.valor_csll = valor_csll;
                r.aliquota_iss = aliquota_iss;
                // Retained when the text is "true" in any case or "S"/"s"; anything else means not
                // retained.
                r.iss_retido = iss_retido.Trim().ToLower() == "true" || iss_retido.Trim().ToUpper() == "S";
                r.valor_iss_retido = valor_iss_retido;
                r.codigo_tributacao = codigo_tributacao_municipio.Trim();
                r.cnae = Numeros(cnae);
                // Zero or negative falls back to 1.
                r.exigibilidade = exigibilidade_iss <= 0 ? 1 : exigibilidade_iss;
                r.codigo_municipio_prestacao = Numeros(codigo_municipio_prestacao);
                // With no digits given, the municipality of incidence is the municipality of
                // service.
                r.codigo_municipio_incidencia = string.IsNullOrEmpty(Numeros(codigo_municipio_incidencia)) ? r.codigo_municipio_prestacao : Numeros(codigo_municipio_incidencia);
                r.codigo_obra = codigo_obra.Trim();
                r.art = art.Trim();
                r.rps_substituido = rps_substituido;

                // The servicos table wins when it has rows; otherwise itens is used, and with
                // neither the description holds only the tax message.
                DataTable lista = servicos != null && servicos.Rows.Count > 0 ? servicos : itens;
                List<string> linhas = new List<string>();
                if (lista != null)
                {
                    foreach (DataRow dr in lista.Rows)
                    {
                        // Deleted rows are skipped because reading their fields throws.
                        if (dr.RowState == DataRowState.Deleted)
                            continue;
                        // The service code comes from the first row that has a non-blank one;
                        // later rows never overwrite it.
                        if (string.IsNullOrEmpty(r.item_lista) && lista.Columns.Contains("codigo_servico"))
                            r.item_lista = dr["codigo_servico"].ToString().Trim();
                        if (lista.Columns.Contains("produto") && dr["produto"].ToString().Trim().Length > 0)
                            linhas.Add(dr["produto"].ToString().Trim());
                    }
                }
                if (!string.IsNullOrEmpty(mensagem_impostos))
                    linhas.Add(mensagem_impostos.Trim());
                // For example, lines "Consultoria", "Suporte" and a tax message give
                // "Consultoria|Suporte|message".
                r.discriminacao = string.Join("|", linhas);
                // Looked up once here; Tomador and SaoPaulo leave the city code out when this
                // returns "".
                r.codigo_municipio_tomador = CodigoMunicipio(r.cidade_tomador, r.uf_tomador);

                // 1 uses a prefixed namespace and the rate as a fraction; 4 and 5 share the ABRASF
                // 2 builder; 7 is also signed; every other value, 3 included, falls to the
                // unprefixed ABRASF 1 default.
                switch (gerador)
                {
                    case 1: xml_assinado = Abrasf1(r, "tipos", "http://www.ginfes.com.br/tipos_v03.xsd", true); break;
                    case 2: xml_assinado = SaoPaulo(r); break;
                    case 4:
                    // Abrasf2 returns OuterXml without an XML declaration, so the declaration is
                    // prepended here.
                    case 5: xml_assinado = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Abrasf2(r); break;
                    case 6: xml_assinado = Abrasf1(r, "tc", "http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd", false); break;
                    case 7:
                        xml_assinado = cancelar ? Cancelamento(r, numero_nfse, motivo_cancelamento) : Abrasf1(r, "", "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", false);
                        // Signs the element whose Id the builder set: "canc" plus the NFS-e
                        // number, or "rps" plus the RPS number.
                        xml_assinado = AssinaElemento(xml_assinado, cancelar ? "InfPedidoCancelamento" : "InfRps");
                        break;
                    default: xml_assinado = Abrasf1(r, "", "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", false); break;
                }
            }
            catch (Exception ex)
            {
                msg_erro = "Problemas ao gerar o XML do RPS !!!\n\n[Erro]\n" + ex.Message;
                xml_assinado = "";
            }
        }

        /// <summary>
        /// Flat holder of the normalised values, shared by all builders so each layout reads the
        /// same cleaned data.
        /// </summary>
        private class Rps
        {
            public string cnpj_prestador, im_prestador, serie, numero, tipo, tipo_texto, natureza, tributacao, optante, incentivador, status;
            public string cnpj_tomador, nome_tomador, im_tomador, endereco_tomador, numero_tomador, complemento_tomador, bairro_tomador;
            public string cidade_tomador, uf_tomador, cep_tomador, email_tomador, fone_tomador, codigo_municipio_tomador;
            public string item_lista = "", codigo_tributacao, cnae, discriminacao, codigo_municipio_prestacao, codigo_municipio_incidencia;
            public string codigo_obra, art;
            public DateTime emissao;
            public bool estrangeiro, iss_retido;
            public int exigibilidade, rps_substituido;
            public double valor_servicos, base_calculo, valor_liquido, desconto_incondicionado, desconto_condicionado, deducoes;
            public double outras_retencoes, valor_iss, valor_pis, valor_cofins, valor_inss, valor_ir, valor_csll, aliquota_iss, valor_iss_retido;
        }

        /// <summary>ABRASF 1: Rps / InfRps (GINFES com prefixo tipos:, ISSNet com tc:, Thema e Itirapina sem prefixo).</summary>
        private string Abrasf1(Rps r, string prefixo, string ns, bool aliquota_fracao)
        {
            XmlDocument doc = new XmlDocument();
            Func<XmlNode, string, string, XmlElement> el = (pai, nome, valor) =>
            {
                XmlElement e = doc.CreateElement(prefixo, nome, ns);
                if (valor != null) e.InnerText = valor;
                pai.AppendChild(e);
                return e;
            };
            XmlElement rps = doc.CreateElement(prefixo, "Rps", ns);
            doc.AppendChild(rps);
            XmlElement inf = el(rps, "InfRps", null);
            // This Id is what AssinaElemento references with "#rps" plus the number.
            inf.SetAttribute("Id", "rps" + r.numero);
            XmlElement ident = el(inf, "IdentificacaoRps", null);
            el(ident, "Numero", r.numero);
            el(ident, "Serie", r.serie);
            el(ident, "Tipo", r.tipo);
            el(inf, "DataEmissao", r.emissao.ToString("yyyy-MM-ddTHH:mm:ss"));
            el(inf, "NaturezaOperacao", r.natureza);
            // r.tributacao is always one character, defaulting to "0", so indexing is fine. "3" is
            // written, while "0" or a letter such as "T" omits the element.
            if (char.IsDigit(r.tributacao[0]) && r.tributacao != "0")
                el(inf, "RegimeEspecialTributacao", r.tributacao);
            el(inf, "OptanteSimplesNacional", r.optante);
            el(inf, "IncentivadorCultural", r.incentivador);
            // "C" maps to 2; every other status maps to 1.
            el(inf, "Status", r.status == "C" ? "2" : "1");
            if (r.rps_substituido > 0)
            {
                // The replaced RPS is written with the same series and type as the current one.
                XmlElement subst = el(inf, "RpsSubstituido", null);
                el(subst, "Numero", r.rps_substituido.ToString());
                el(subst, "Serie", r.serie);
                el(subst, "Tipo", r.tipo);
            }
            XmlElement servico = el(inf, "Servico", null);
            XmlElement valores = el(servico, "Valores", null);
            el(valores, "ValorServicos", Valor(r.valor_servicos));
            el(valores, "ValorDeducoes", Valor(r.deducoes));
            el(valores, "ValorPis", Valor(r.valor_pis));
            el(valores, "ValorCofins", Valor(r.valor_cofins));
            el(valores, "ValorInss", Valor(r.valor_inss));
            el(valores, "ValorIr", Valor(r.valor_ir));
            el(valores, "ValorCsll", Valor(r.valor_csll));
            el(valores, "IssRetido", r.iss_retido ? "1" : "2");
            el(valores, "ValorIss", Valor(r.valor_iss));
            // ValorIssRetido appears only when ISS is retained.
            if (r.iss_retido)
                el(valores, "ValorIssRetido", Valor(r.valor_iss_retido));
            el(valores, "OutrasRetencoes", Valor(r.outras_retencoes));
            el(valores, "BaseCalculo", Valor(r.base_calculo));
            // With aliquota_fracao the percent becomes a fraction with four decimals: 5 gives
            // "0.0500", otherwise "5.00".
            el(valores, "Aliquota", aliquota_fracao ? (r.aliquota_iss / 100).ToString("0.0000", inv) : Valor(r.aliquota_iss));
            el(valores, "ValorLiquidoNfse", Valor(r.valor_liquido));
            el(valores, "DescontoIncondicionado", Valor(r.desconto_incondicionado));
            el(valores, "DescontoCondicionado", Valor(r.desconto_condicionado));
            el(servico, "ItemListaServico", r.item_lista);
            if (r.cnae.Length > 0)
                el(servico, "CodigoCnae", r.cnae);
            if (r.codigo_tributacao.Length > 0)
                el(servico, "CodigoTributacaoMunicipio", r.codigo_tributacao);
            el(servico, "Discriminacao", r.discriminacao);
            el(servico, "CodigoMunicipio", r.codigo_municipio_prestacao);
            XmlElement prestador = el(inf, "Prestador", null);
            el(prestador, "Cnpj", r.cnpj_prestador);
            el(prestador, "InscricaoMunicipal", r.im_prestador);
            Tomador(r, inf, el, false);
            // Written when either the work code or ART is present; both children are then emitted,
            // one possibly empty.
            if (r.codigo_obra.Length > 0 || r.art.Length > 0)
            {
                XmlElement obra = el(inf, "ConstrucaoCivil", null);
                el(obra, "CodigoObra", r.codigo_obra);
                el(obra, "Art", r.art);
            }
            return doc.OuterXml;
        }

        /// <summary>ABRASF 2: Rps / InfDeclaracaoPrestacaoServico (Nota Carioca e 4R Sistemas, no lote "versao 2.00").</summary>
        private string Abrasf2(Rps r)
        {
            // Same data as Abrasf1 in the version-2 arrangement: no prefix, date without time,
            // Competencia equal to the emission date, IssRetido under Servico, and regime and
            // Simples flags at the end of InfDeclaracaoPrestacaoServico.
            const string ns = "http://www.abrasf.org.br/nfse.xsd";
            XmlDocument doc = new XmlDocument();
            Func<XmlNode, string, string, XmlElement> el = (pai, nome, valor) =>
            {
                XmlElement e = doc.CreateElement(nome, ns);
                if (valor != null) e.InnerText = valor;
                pai.AppendChild(e);
                return e;
            };
            XmlElement rps = doc.CreateElement("Rps", ns);
            doc.AppendChild(rps);
            XmlElement inf = el(rps, "InfDeclaracaoPrestacaoServico", null);
            inf.SetAttribute("Id", "rps" + r.numero);
            XmlElement rpsInf = el(inf, "Rps", null);
            XmlElement ident = el(rpsInf, "IdentificacaoRps", null);
            el(ident, "Numero", r.numero);
            el(ident, "Serie", r.serie);
            el(ident, "Tipo", r.tipo);
            el(rpsInf, "DataEmissao", r.emissao.ToString("yyyy-MM-dd"));
            el(rpsInf, "Status", r.status == "C" ? "2" : "1");
            if (r.rps_substituido > 0)
            {
                XmlElement subst = el(rpsInf, "RpsSubstituido", null);
                el(subst, "Numero", r.rps_substituido.ToString());
                el(subst, "Serie", r.serie);
                el(subst, "Tipo", r.tipo);
            }
            el(inf, "Competencia", r.emissao.ToString("yyyy-MM-dd"));
            XmlElement servico = el(inf, "Servico", null);
            XmlElement valores = el(servico, "Valores", null);
            el(valores, "ValorServicos", Valor(r.valor_servicos));
            el(valores, "ValorDeducoes", Valor(r.deducoes));
            el(valores, "ValorPis", Valor(r.valor_pis));
            el(valores, "ValorCofins", Valor(r.valor_cofins));
            el(valores, "ValorInss", Valor(r.valor_inss));
            el(valores, "ValorIr", Valor(r.valor_ir));
            el(valores, "ValorCsll", Valor(r.valor_csll));
            el(valores, "OutrasRetencoes", Valor(r.outras_retencoes));
            el(valores, "ValorIss", Valor(r.valor_iss));
            el(valores, "Aliquota", Valor(r.aliquota_iss));
            el(valores, "DescontoIncondicionado", Valor(r.desconto_incondicionado));
            el(valores, "DescontoCondicionado", Valor(r.desconto_condicionado));
            el(servico, "IssRetido", r.iss_retido ? "1" : "2");
            // When retained, the withholding party is always written as "1".
            if (r.iss_retido)
                el(servico, "ResponsavelRetencao", "1");
            el(servico, "ItemListaServico", r.item_lista);
            if (r.cnae.Length > 0)
                el(servico, "CodigoCnae", r.cnae);
            if (r.codigo_tributacao.Length > 0)
                el(servico, "CodigoTributacaoMunicipio", r.codigo_tributacao);
            el(servico, "Discriminacao", r.discriminacao);
            el(servico, "CodigoMunicipio", r.codigo_municipio_prestacao);
            el(servico, "ExigibilidadeISS", r.exigibilidade.ToString());
            el(servico, "MunicipioIncidencia", r.codigo_municipio_incidencia);
            XmlElement prestador = el(inf, "Prestador", null);
            XmlElement cpfCnpj = el(prestador, "CpfCnpj", null);
            // Eleven digits are written as Cpf, any other length as Cnpj.
            el(cpfCnpj, r.cnpj_prestador.Length == 11 ? "Cpf" : "Cnpj", r.cnpj_prestador);
            el(prestador, "InscricaoMunicipal", r.im_prestador);
            Tomador(r, inf, el, true);
            if (r.codigo_obra.Length > 0 || r.art.Length > 0)
            {
                XmlElement obra = el(inf, "ConstrucaoCivil", null);
                el(obra, "CodigoObra", r.codigo_obra);
                el(obra, "Art", r.art);
            }
            if (char.IsDigit(r.tributacao[0]) && r.tributacao != "0")
                el(inf, "RegimeEspecialTributacao", r.tributacao);
            el(inf, "OptanteSimplesNacional", r.optante);
            el(inf, "IncentivoFiscal", r.incentivador);
            return doc.OuterXml;
        }

        /// <summary>
        /// Shared client block for both ABRASF builders; it takes the caller's el so prefix and
        /// namespace match the surrounding document.
        /// </summary>
        private void Tomador(Rps r, XmlElement inf, Func<XmlNode, string, string, XmlElement> el, bool abrasf2)
        {
            XmlElement tomador = el(inf, abrasf2 ? "Tomador" : "Tomador", null);
            // The identification is left out for a foreign client or when no document digits were
            // given.
            if (!r.estrangeiro && r.cnpj_tomador.Length > 0)
            {
                XmlElement ident = el(tomador, "IdentificacaoTomador", null);
                XmlElement cpfCnpj = el(ident, "CpfCnpj", null);
                // An 11-digit document is treated as CPF, and anything else (normally 14 digits)
                // as CNPJ.
                el(cpfCnpj, r.cnpj_tomador.Length == 11 ? "Cpf" : "Cnpj", r.cnpj_tomador);
                if (r.im_tomador.Length > 0)
                    el(ident, "InscricaoMunicipal", r.im_tomador);
            }
            el(tomador, "RazaoSocial", r.nome_tomador);
            XmlElement end = el(tomador, "Endereco", null);
            el(end, "Endereco", r.endereco_tomador);
            el(end, "Numero", r.numero_tomador);
            if (r.complemento_tomador.Length > 0)
                el(end, "Complemento", r.complemento_tomador);
            el(end, "Bairro", r.bairro_tomador);
            // Left out when CodigoMunicipio found no match.
            if (r.codigo_municipio_tomador.Length > 0)
                el(end, "CodigoMunicipio", r.codigo_municipio_tomador);
            el(end, "Uf", r.uf_tomador);
            el(end, "Cep", r.cep_tomador);
            // Contato appears only when there is a phone or an e-mail.
            if (r.fone_tomador.Length > 0 || r.email_tomador.Length > 0)
            {
                XmlElement contato = el(tomador, "Contato", null);
                if (r.fone_tomador.Length > 0)
                    el(contato, "Telefone", r.fone_tomador);
                if (r.email_tomador.Length > 0)
                    el(contato, "Email", r.email_tomador);
            }
        }

        /// <summary>RPS do layout de São Paulo (PedidoEnvioRPS), com a assinatura RSA-SHA1 dos campos do RPS.</summary>
        private string SaoPaulo(Rps r)
        {
            // The exception is caught in cria_xml and turned into msg_erro.
            if (oCertificado == null)
                throw new Exception("Certificado não localizado !!!");
            bool cpf = r.cnpj_tomador.Length == 11;
            // 3 means no document, 1 an 11-digit document, and 2 any other length.
            string indicador = r.cnpj_tomador.Length == 0 ? "3" : (cpf ? "1" : "2");
            // A letter is used in upper case; a digit such as the default "0" becomes "T".
            string tributacao = char.IsLetter(r.tributacao[0]) ? r.tributacao.ToUpper() : "T";
            // Fixed-width string that is signed: 8-digit municipal registration, series padded to
            // 5 with spaces, 12-digit number, yyyyMMdd date, tributacao, status and S/N, amounts
            // in cents padded to 15 (1234.5 becomes "000000000123450"), 5-digit service code,
            // indicator and 14-digit document. PadLeft never truncates, so longer values lengthen
            // the string.
            string texto = r.im_prestador.PadLeft(8, '0') + r.serie.PadRight(5, ' ') + r.numero.PadLeft(12, '0') +
                           r.emissao.ToString("yyyyMMdd") + tributacao + r.status + (r.iss_retido ? "S" : "N") +
                           Math.Round(r.valor_servicos * 100).ToString("0", inv).PadLeft(15, '0') +
                           Math.Round(r.deducoes * 100).ToString("0", inv).PadLeft(15, '0') +
                           Numeros(r.item_lista).PadLeft(5, '0') + indicador + r.cnpj_tomador.PadLeft(14, '0');
            string assinatura;
            // SHA-1 with PKCS#1 v1.5 padding over the ASCII bytes, then Base64; Encoding.ASCII
            // turns non-ASCII characters into '?' before signing.
            using (RSA rsa = oCertificado.GetRSAPrivateKey())
                assinatura = Convert.ToBase64String(rsa.SignData(Encoding.ASCII.GetBytes(texto), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));

            StringBuilder x = new StringBuilder();
            // Built as text rather than with XmlDocument; every value passes through Tag, which
            // escapes it.
            x.Append("<RPS xmlns=\"\">");
            x.Append(Tag("Assinatura", assinatura));
            x.Append("<ChaveRPS>" + Tag("InscricaoPrestador", r.im_prestador) + Tag("SerieRPS", r.serie) + Tag("NumeroRPS", r.numero) + "</ChaveRPS>");
            // A type text starting with a non-digit gives its first word, so "RPS-M Mista" becomes
            // "RPS-M"; otherwise the type is "RPS".
            x.Append(Tag("TipoRPS", r.tipo_texto.Length > 0 && !char.IsDigit(r.tipo_texto[0]) ? r.tipo_texto.Split(' ')[0] : "RPS"));
            x.Append(Tag("DataEmissao", r.emissao.ToString("yyyy-MM-dd")));
            x.Append(Tag("StatusRPS", r.status));
            x.Append(Tag("TributacaoRPS", tributacao));
            x.Append(Tag("ValorServicos", Valor(r.valor_servicos)));
            x.Append(Tag("ValorDeducoes", Valor(r.deducoes)));
            x.Append(Tag("ValorPIS", Valor(r.valor_pis)));
            x.Append(Tag("ValorCOFINS", Valor(r.valor_cofins)));
            x.Append(Tag("ValorINSS", Valor(r.valor_inss)));
            x.Append(Tag("ValorIR", Valor(r.valor_ir)));
            x.Append(Tag("ValorCSLL", Valor(r.valor_csll)));
            x.Append(Tag("CodigoServico", Numeros(r.item_lista)));
            // The rate is sent as a fraction here, 5 giving "0.0500".
            x.Append(Tag("AliquotaServicos", (r.aliquota_iss / 100).ToString("0.0000", inv)));
            x.Append(Tag("ISSRetido", r.iss_retido ? "true" : "false"));
            // The client's document block is left out when indicator 3 (no document) applies.
            if (indicador != "3")
                x.Append("<CPFCNPJTomador>" + Tag(cpf ? "CPF" : "CNPJ", r.cnpj_tomador) + "</CPFCNPJTomador>");
            if (r.im_tomador.Length > 0)
                x.Append(Tag("InscricaoMunicipalTomador", r.im_tomador));
            x.Append(Tag("RazaoSocialTomador", r.nome_tomador));
            x.Append("<EnderecoTomador>" + Tag("Logradouro", r.endereco_tomador) + Tag("NumeroEndereco", r.numero_tomador) +
                     (r.complemento_tomador.Length > 0 ? Tag("ComplementoEndereco", r.complemento_tomador) : "") + Tag("Bairro", r.bairro_tomador) +
                     (r.codigo_municipio_tomador.Length > 0 ? Tag("Cidade", r.codigo_municipio_tomador) : "") + Tag("UF", r.uf_tomador) +
                     Tag("CEP", r.cep_tomador) + "</EnderecoTomador>");
            if (r.email_tomador.Length > 0)
                x.Append(Tag("EmailTomador", r.email_tomador));
            x.Append(Tag("Discriminacao", r.discriminacao));
            x.Append("</RPS>");
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + x.ToString();
        }

        /// <summary>Pedido de cancelamento (ABRASF) da NFS-e numero_nfse do prestador.</summary>
        private string Cancelamento(Rps r, int numero_nfse, string motivo)
        {
            // The Id "canc" plus the number is what AssinaElemento references, so the two must
            // stay in step; the cancellation code is always "1".
            StringBuilder x = new StringBuilder();
            x.Append("<CancelarNfseEnvio xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"><Pedido>");
            x.Append("<InfPedidoCancelamento Id=\"canc" + numero_nfse.ToString() + "\"><IdentificacaoNfse>");
            x.Append(Tag("Numero", numero_nfse.ToString()) + Tag("Cnpj", r.cnpj_prestador) + Tag("InscricaoMunicipal", r.im_prestador) +
                     Tag("CodigoMunicipio", r.codigo_municipio_prestacao));
            x.Append("</IdentificacaoNfse>" + Tag("CodigoCancelamento", "1"));
            if (!string.IsNullOrEmpty(motivo))
                x.Append(Tag("MotivoCancelamento", motivo));
            x.Append("</InfPedidoCancelamento></Pedido></CancelarNfseEnvio>");
            return x.ToString();
        }

        /// <summary>Assinatura XMLDSig (envelopada) do elemento "tag" pelo seu Id, quando há certificado.</summary>
        private string AssinaElemento(string xml, string tag)
        {
            // Without a certificate or private key the XML comes back unchanged and unsigned.
            if (oCertificado == null || !oCertificado.HasPrivateKey)
                return xml;
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = false;
            doc.LoadXml(xml);
            // Takes the first element with that tag name; the cancellation text and the unprefixed
            // layout-7 RPS both match it by local name.
            XmlElement alvo = (XmlElement)doc.GetElementsByTagName(tag)[0];
            SignedXml signed = new SignedXml(doc);
            signed.SigningKey = oCertificado.GetRSAPrivateKey();
            // The reference points at the element's Id. The enveloped transform keeps the
            // signature out of its own digest, and C14N canonicalises the content before hashing.
            Reference reference = new Reference("#" + alvo.GetAttribute("Id"));
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigC14NTransform());
            signed.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(oCertificado));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            // The Signature element is appended to the parent of the signed element, after it.
            alvo.ParentNode.AppendChild(doc.ImportNode(signed.GetXml(), true));
            return doc.OuterXml;
        }

        /// <summary>Código IBGE do município pelo nome e UF (tabela cidades); vazio se não achar.</summary>
        private static string CodigoMunicipio(string cidade, string uf)
        {
            // Empty city returns "" without touching the database.
            if (string.IsNullOrEmpty(cidade))
                return "";
            try
            {
                // Case-insensitive name match; an empty uf matches any state, and only the first
                // match is used.
                DataTable dt = new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT c.codigo_municipio FROM cidades c LEFT JOIN estados e ON e.record_id = c.estado_id " +
                    " WHERE upper(c.nome_cidade) = upper(@cidade) AND (@uf = '' OR e.uf = @uf) LIMIT 1",
                    new NpgsqlParameter("cidade", cidade), new NpgsqlParameter("uf", uf ?? ""))).Tables[0];
                return dt.Rows.Count > 0 ? Numeros(dt.Rows[0]["codigo_municipio"].ToString()) : "";
            }
            catch
            {
                // Any database error also yields "", which the builders treat as no code.
                return "";
            }
        }

        private static string Tag(string nome, string valor)
        {
            // SecurityElement.Escape escapes &, <, >, quotes and apostrophes; null becomes an
            // empty element.
            return "<" + nome + ">" + System.Security.SecurityElement.Escape(valor ?? "") + "</" + nome + ">";
        }

        private static string Valor(double v)
        {
            // Two decimals with a point: 1234.5 gives "1234.50". Math.Round here rounds exact
            // midpoints to even, so 0.125 gives "0.12".
            return Math.Round(v, 2).ToString("0.00", inv);
        }

        private static string Primeiro(string texto, string padrao)
        {
            texto = (texto ?? "").Trim();
            // "1 - Tributação" gives "1", and null or blank gives padrao.
            return texto.Length == 0 ? padrao : texto.Substring(0, 1);
        }

        /// <summary>
        /// Keeps only digit characters, so "12.345-678" becomes "12345678", and null becomes "".
        /// </summary>
        private static string Numeros(string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto ?? "")
                if (char.IsDigit(c)) sb.Append(c);
            return sb.ToString();
        }
    }
}
